/*
 * Overrides the editors' localizer so the OK, Cancel, Yes and No ids return Chinese text instead
 * of the base answer.
 */
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils.Localization
{
    /// <summary>
    /// 编辑控件的中文本地化,未翻译的字符串由基类给出
    /// </summary>
    public class LocalizerCN : Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.OK: return "确定";
                case StringId.Cancel: return "取消";
                case StringId.Yes: return "是";
                case StringId.No: return "否";
            }
            // Any other id falls through to the base localizer's text.
            return base.GetLocalizedString(id);
        }
    }
}
