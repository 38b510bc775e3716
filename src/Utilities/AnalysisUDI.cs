/*
 * Splits a scanned UDI string into UDIModel fields by its two-character prefixes. 01 is followed
 * by 14 characters, and 11 and 17 by 6 characters each. 10 runs up to a \x1d separator or the end
 * of the string, and 21 takes everything that is left. Null input, or input too short for a
 * fixed-length field, returns null.
 */
using ERP.Models;
using System;

namespace ERP.Utilities
{
    class AnalysisUDI
    {
        #region 增加解析UDI字符串方法 20240401
        public static UDIModel AnalysisUDIString(string udi)
        {
            UDIModel udiModel = null;
            try
            {
                if (udi == null) { throw new Exception(); }
                // Only one trailing carriage return, as a scanner may append, is removed.
                if (udi.EndsWith("\r")) { udi = udi.Remove(udi.Length - 1,1);}
                udiModel = new UDIModel();            
                // The loop reads fixed-length fields while they come first. It has no case for 10
                // or 21, so input that starts with them leaves the switch unchanged and the check
                // below ends the loop.
                while(udi.StartsWith("01") || udi.StartsWith("11") || udi.StartsWith("17") || udi.StartsWith("10") || udi.StartsWith("21"))
                {
                    switch (udi.Substring(0, 2))
                    {
                        case "01":
                           // Substring throws when fewer than 14 characters follow the prefix; the
                           // catch below turns that into null.
                           udiModel.UID_01=udi.Substring(2, 14);
                           udi=udi.Remove(0, 16);
                           break;
                        case "11":
                            udiModel.UID_11 = udi.Substring(2, 6);
                            udi= udi.Remove(0, 8);
                            break;
                        case "17":
                            udiModel.UID_17 = udi.Substring(2, 6);
                            udi = udi.Remove(0, 8);
                            break;
                    }
                    // Stops when the variable-length part begins. For example, "01" + 14 digits +
                    // "17123456" + "10LOT1" + "\x1d" + "21SN9" fills UID_01 and UID_17 and stops
                    // here at "10".
                    if(udi.StartsWith("10") ||udi.StartsWith("21")  || udi.StartsWith("\x1d"))
                    {
                        break;
                    }
                }
                if(udi.StartsWith("10"))
                {
                    if (udi.IndexOf("\x1d") >= 0)
                    {
                        // In that example UID_10 is "LOT1", and the string left starts at the
                        // separator.
                        udiModel.UID_10 = udi.Substring(2, udi.IndexOf("\x1d") - 2);
                        udi = udi.Remove(0,udiModel.UID_10.Length + 2);
                    }
                    else
                    {
                        // Without a separator the lot takes the rest of the string, which leaves
                        // udi empty.
                        udiModel.UID_10 = udi.Remove(0, 2);
                        udi = udi.Remove(0, udiModel.UID_10.Length + 2);
                    }
                }
                if (udi.StartsWith("\x1d"))
                {
                    udi = udi.Remove(0,1);
                }
                // Handles an 11 field that comes after the lot.
                if (udi.StartsWith("11"))
                {
                    udiModel.UID_11 = udi.Substring(2, 6);
                    udi = udi.Remove(0, 8);
                }
                if (udi.Length == 0)
                {
                    return udiModel;
                }
                if (udi.StartsWith("21"))
                {
                    // The serial keeps the rest of the string unchanged, including any later
                    // separators.
                    udiModel.UID_21 = udi.Remove(0,2);
                }
                return udiModel;
            }
            catch (Exception ex)
            {
                // Every failure, including null input, gives null, so callers must check for null.
                return null;
            }
            
        }
        #endregion
    }
}
