/*
 * Base for shape descriptions. Each subclass reports its kind through Type, and Parse builds a
 * path geometry from markup text through PathMarkupParser.
 */
namespace Infragistics.Portable.Graphics.Media
{
    internal abstract class Geometry
    {
        #region Public Methods
        public static Geometry Parse(string source)
        {
            if (source != null)
            {
                // A new parser is used for each call because it keeps per-parse state. Malformed
                // markup can still return null or throw.
                return new PathMarkupParser().ParseGeometry(source);
            }

            return null;
        }
        #endregion //Public Methods

        #region Properties


        /// <summary>
        /// Gets the type of geometry.
        /// </summary>
        public abstract GeometryType Type { get; }
        #endregion //Properties
    }
}
