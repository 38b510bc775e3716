/*
 * Extension methods that get or set any public property by its case-sensitive name through
 * reflection; a name with no such property makes the call throw NullReferenceException.
 */
namespace ERP.Forms
{
    /// <summary>
    /// 按属性名读写对象属性
    /// </summary>
    public static class ObjectExtensions
    {
        public static object GetValue(this object obj, string name)
        {
            return obj.GetType().GetProperty(name).GetValue(obj, null);
        }

        public static void SetValue(this object obj, string name, object value)
        {
            obj.GetType().GetProperty(name).SetValue(obj, value, null);
        }
    }
}
