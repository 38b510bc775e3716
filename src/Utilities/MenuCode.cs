/*
 * Fixed integer menu codes; casting a member to int gives its code, such as 3020 for XS_CKD.
 */
namespace ERP
{
    /// <summary>
    /// 菜单编码（hy_menu.HY_MENU_Code）
    /// </summary>
    public enum MenuCode
    {
        SYKS = 1040,
        SYCP = 1050,
        CG_CGD = 2010,
        CG_SHD = 2020,
        CG_RKD = 2030,
        XS_XSD = 3010,
        XS_CKD = 3020
    }
}
