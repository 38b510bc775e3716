/*
 * Names the numeric approval-state codes; the value 3 has no name.
 */
namespace ERP.Models
{
    public class GZLSLPService
    {
        /// <summary>
        /// 审批状态
        /// </summary>
        public enum SPZT
        {
            未审批 = 0,
            审批中 = 1,
            审批完成 = 2,
            反审中 = 4
        }
    }
}
