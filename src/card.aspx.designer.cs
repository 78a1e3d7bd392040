namespace tnamecard
{
    public partial class card
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Button btnSave;

        protected global::System.Web.UI.WebControls.HiddenField carddata;

        protected global::System.Web.UI.WebControls.Label Lab_Tname;

        protected global::System.Web.UI.WebControls.Label Lab_Ename;

        protected global::System.Web.UI.WebControls.Label Lab_Position;

        protected global::System.Web.UI.WebControls.Label Lab_Department;

        protected global::System.Web.UI.WebControls.Label Lab_Tel;

        protected global::System.Web.UI.WebControls.Label Lab_Email;

        protected global::System.Web.UI.WebControls.PlaceHolder plBarCode;
    }
}
