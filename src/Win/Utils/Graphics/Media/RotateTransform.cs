/*
 * Rotation by Angle about the point (CenterX, CenterY). Every value defaults to zero.
 */
namespace Infragistics.Portable.Graphics.Media
{
    internal class RotateTransform : Transform
    {
        #region Properties

        public double Angle
        {
            get;
            set;
        }

        public double CenterX
        {
            get;
            set;
        }

        public double CenterY
        {
            get;
            set;
        }
        #endregion //Properties
    }
}
