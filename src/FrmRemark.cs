using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// 备注
    /// </summary>
    public class FrmRemark : FrmTableEdit
    {
        public FrmRemark()
            : base("备注", "tb_Remark", new[] { "Content" }, new[] { "备注" })
        {
        }

        protected override void AfterSave()
        {
            InitEditorBox<ComboBoxEdit>("cbbMainRemark", edit => CBoxEditHelper.InitComboBoxEdit(edit, "tb_Remark", false, -1));
        }
    }
}
