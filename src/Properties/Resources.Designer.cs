using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace MIVOLOR.Properties
{
	[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), CompilerGenerated]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (MIVOLOR.Properties.Resources.resourceMan == null)
				{
					System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("MIVOLOR.Properties.Resources", typeof(MIVOLOR.Properties.Resources).Assembly);
					MIVOLOR.Properties.Resources.resourceMan = resourceManager;
				}
				return MIVOLOR.Properties.Resources.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get
			{
				return MIVOLOR.Properties.Resources.resourceCulture;
			}
			set
			{
				MIVOLOR.Properties.Resources.resourceCulture = value;
			}
		}

		internal Resources()
		{
		}
	}
}
