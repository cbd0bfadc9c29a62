using System.Globalization;
using System.Resources;

[System.Diagnostics.DebuggerNonUserCode]
[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
internal sealed class LocalizedText
{
    private static ResourceManager resourceManager;
    private static CultureInfo resourceCulture;

    internal LocalizedText()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (ReferenceEquals(resourceManager, null))
        {
            ResourceManager manager = new ResourceManager(StringResolver.DecodeString(- 1957155527), typeof(LocalizedText).Assembly);
            resourceManager = manager;
        }
        return resourceManager;
    }

    internal static CultureInfo GetCulture()
    {
        return resourceCulture;
    }

    internal static void SetCulture(CultureInfo culture)
    {
        resourceCulture = culture;
    }

    internal static string GetPrimaryText()
    {
        return GetResourceManager().GetString(StringResolver.DecodeString(- 1957155545), resourceCulture);
    }

    internal static string GetSecondaryText()
    {
        return GetResourceManager().GetString(StringResolver.DecodeString(- 1957155501), resourceCulture);
    }
}
