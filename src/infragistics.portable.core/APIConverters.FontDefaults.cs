using Infragistics.Portable;


namespace Infragistics
{
	/// <summary>
	/// This partial implementation holds the font defaults used by the converters.
	/// </summary>
	internal partial class APIConverters
    {
        #region Constants

                /// <summary>
                /// These are the fallbacks the font-string helpers use whenever a family, size or
                /// style is not given or not found.
                /// </summary>
                internal const string DefaultFontFamily = "Verdana";
                internal const double DefaultFontSize = 12.0;
                internal const System.Drawing.FontStyle DefaultFontStyle = System.Drawing.FontStyle.Regular;

        #endregion //Constants


    }
}
