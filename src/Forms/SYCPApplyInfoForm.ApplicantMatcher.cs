/*
 * Tests departments and users against the applicant department and user IDs stored in the owning
 * form's sycp_SYModel.
 */
using System.Windows.Forms;
using ERP.Models;

namespace ERP.Forms
{
    public partial class SYCPApplyInfoForm : Sunny.UI.UIForm
    {

        private sealed class ApplicantMatcher{
            /// <summary>
            /// Must be assigned before either predicate is called, since both read
            /// form.sycp_SYModel.
            /// </summary>
            public SYCPApplyInfoForm form;
            public UserModel user;
            internal bool IsApplicantDepartment(DepartmentModel it)=> (it.HY_Dept_Id == form.sycp_SYModel.HY_SYCP_SY_User_Dept_Id);
            internal bool IsApplicantUser(UserModel it)=> (it.HY_User_Id == form.sycp_SYModel.HY_SYCP_SY_User_Id);
        }
    }
}
