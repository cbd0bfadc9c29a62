using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[DebuggerNonUserCode]
internal sealed class Resources2{
	// Fields
	static ResourceManager resourceMan;
	static CultureInfo resourceCulture;

	internal Resources2(){
	}

	// The icon resource is not in the repo: a blank placeholder.
	internal static System.Drawing.Bitmap GetIconBitmap(){
		return new System.Drawing.Bitmap(32, 32);
	}
}
