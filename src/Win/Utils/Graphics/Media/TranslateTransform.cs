/*
 * Transform that shifts by X horizontally and Y vertically. Both default to zero.
 */
namespace Infragistics.Portable.Graphics.Media
{
    internal class TranslateTransform : Transform
    {
        #region Properties

        public double X
        {
            get;
            set;
        }

        public double Y
        {
            get;
            set;
        }
        #endregion //Properties
    }
}
