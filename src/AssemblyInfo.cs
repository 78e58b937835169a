using System.Reflection;

[assembly: AssemblyTitle("DevExpress.Utils.Localization")]
[assembly: AssemblyDescription("DevExpress 控件中文语言包")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
