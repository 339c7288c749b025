/// <summary>
/// Declares a strongly typed resource class with static fields for a resource manager and a
/// culture; no code shown here sets or reads either.
/// </summary>
[System.Diagnostics.DebuggerNonUserCode]
[global::System.Runtime.CompilerServices.CompilerGenerated]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
internal sealed class ResourceStrings {

    private static System.Resources.ResourceManager resourceMan;

    private static System.Globalization.CultureInfo resourceCulture;

    internal ResourceStrings() {}
}
