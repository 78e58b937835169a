// Stand-in for DevExpress's editors assembly, which no registry serves here (stubs/devexpress.sh
// compiles it): only the Localizer and StringId that src/LocalizerCN.cs uses. The base localizer
// answers the English text of each id.
namespace DevExpress.XtraEditors.Controls
{
    public enum StringId
    {
        OK,
        Cancel,
        Yes,
        No
    }

    public class Localizer
    {
        public virtual string GetLocalizedString(StringId id)
        {
            return id.ToString();
        }
    }
}
