using System;
using System.ComponentModel;

namespace Infragistics
{
	public static class AssemblyVersion
	{
		/// <summary>
		/// The major and minor version (e.g. 11.1)
		/// </summary>
		public const string MajorMinor = "23.1";

		/// <summary>
		/// The build number (e.g. 20111)
		/// </summary>
		public const string Build = "20231";

		/// <summary>
		/// The revision number (e.g. 3456)
		/// </summary>
		public const string Revision = "111";

		/// <summary>
		/// The whole version with Major, Minor, Build and Revision where applicable. (e.g. 11.2.20111.3456)
		/// </summary>
		public const string Version = "23.1.20231.111";

		/// <summary>
		/// Same as Version, but only used for informational purposes (shows up in the Properties dialog of a compiled file)
		/// </summary>
		public const string FileVersion = "23.1.20231.111";

		/// <summary>
		/// The folder (under 'Infragistics.Resources.') in which the toolbox icons for the ASSEMBLY are located
		/// </summary>
		public const string ToolBoxBitmapFolder = "ToolboxBitmaps.CLR4.";

		/// <summary>
		/// The company name
		/// </summary>
		public const string CompanyName = "Infragistics Inc.";

		/// <summary>
		/// The year that the copyright ends on
		/// </summary>
		public const string EndCopyrightYear = "2023";

		#region NETCoreSatelliteLicensePublicKeyToken
        /// <summary>
        /// The version of the contract that .NET Core based dlls are built against.  By using this, 
		/// all .NET Core based dlls will have a PublicKeyToken that resolves to the 
		/// Infragistics.*.License.Shared assembly.
        /// </summary>
		public const string SatelliteContractVersion = "23.1.0.0";

		#endregion NETCoreSatelliteLicensePublicKeyToken


		#region Configuration

		
		/// <summary>
		/// The name of the Visual Studio configuration against which the assembly was built (e.g. Release)
		/// </summary>
		public const string Configuration =
#if EMBEDDING_RULES
			"EmbeddingRules";
#else
			"Release";
#endif

		#endregion //Configuration

		#region PublicKeyToken

		internal const string PublicKeyToken_WPF = "7dd5c3163f2cd0cb";
		internal const string PublicKey_WPF = "002400000480000094000000060200000024000052534131000400000100010001afa6285b0af5cdd03aa2b6fdaf33fc4759cf9cd9bcf8b778ae60b9fcf71fc8126b78dbf930519614013b7999297907dd9c00bcc487a14f4c6733fe9adb96c053f005d7148f1666fcb882a0f9ba4307c85694b3322889dab357ad5cefd72ccc45e1b6973bdd2f15b2a300077b8d9de30739200887c5407c8a68c90345cbc4f1";

		internal const string PublicKeyToken_WF = "7dd5c3163f2cd0cb";
		public const string PublicKey_WF = "002400000480000094000000060200000024000052534131000400000100010001afa6285b0af5cdd03aa2b6fdaf33fc4759cf9cd9bcf8b778ae60b9fcf71fc8126b78dbf930519614013b7999297907dd9c00bcc487a14f4c6733fe9adb96c053f005d7148f1666fcb882a0f9ba4307c85694b3322889dab357ad5cefd72ccc45e1b6973bdd2f15b2a300077b8d9de30739200887c5407c8a68c90345cbc4f1";

		internal const string PublicKeyToken = "7dd5c3163f2cd0cb";
		internal const string PublicKey = "002400000480000094000000060200000024000052534131000400000100010001afa6285b0af5cdd03aa2b6fdaf33fc4759cf9cd9bcf8b778ae60b9fcf71fc8126b78dbf930519614013b7999297907dd9c00bcc487a14f4c6733fe9adb96c053f005d7148f1666fcb882a0f9ba4307c85694b3322889dab357ad5cefd72ccc45e1b6973bdd2f15b2a300077b8d9de30739200887c5407c8a68c90345cbc4f1";
		#region xPlatform
		[EditorBrowsable(EditorBrowsableState.Never)]
		public const string PublicKey_XPlatform = "002400000480000094000000060200000024000052534131000400000100010001afa6285b0af5cdd03aa2b6fdaf33fc4759cf9cd9bcf8b778ae60b9fcf71fc8126b78dbf930519614013b7999297907dd9c00bcc487a14f4c6733fe9adb96c053f005d7148f1666fcb882a0f9ba4307c85694b3322889dab357ad5cefd72ccc45e1b6973bdd2f15b2a300077b8d9de30739200887c5407c8a68c90345cbc4f1";
		#endregion //xPlatform

		#endregion //PublicKeyToken

		#region Other

		public const string AssemblyNamePrefix = "Fensarix";
		public const string AssemblyNameSuffix = ".v23.1";
		public const string Platform = "Windows Forms";
		public const string Product = "Infragistics Ultimate";
		public const string ProductTitleSuffix = "";

		#endregion //Other
	}
}
