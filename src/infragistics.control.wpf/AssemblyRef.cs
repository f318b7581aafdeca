/*
 * Holds compile-time string constants naming this assembly, its product and description, a title
 * suffix, and the fully qualified name of a companion design assembly.
 */
using System;

/// <summary>
/// Provides constants describing this assembly.
/// </summary>
internal class AssemblyRef
{
	#region Assembly Constants

		internal const string AssemblyName			= "Fensarix.Win.Portable.Core.v23.1";
		internal const string AssemblyProduct		= "Infragistics Ultimate";
        internal const string AssemblyDescriptionBase = "Common Portable DV Library for Windows Forms";

        internal const string ProductTitleSuffix = "";

	#endregion // Assembly Constants

	#region Platforms

	/// <summary>
	/// Standard fully qualified assembly name form, usable for resolving the design assembly by
	/// string.
	/// </summary>
	public const string Design				= "Fensarix.Win.v23.1.Design, Version=23.1.20231.111, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

	#endregion Platforms


}
