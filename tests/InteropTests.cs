/*
 * Tests conversions between the portable geometry, color and template types and their
 * System.Drawing and Windows Forms counterparts. They go both through APIConverters methods and
 * through implicit or explicit conversion operators, and the tests also cover what null and NaN
 * turn into.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics;
using Infragistics.Graphics;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Graphics.Media;
using Xunit;
using PortableColor = Infragistics.Portable.Graphics.Media.Color;
using PortablePoint = Infragistics.Portable.Point;
using PortableSize = Infragistics.Portable.Size;
using Rect = Infragistics.Portable.Rect;

namespace Fensarix.Win.Portable.Core.Tests
{
    public class InteropTests
    {
        [Fact]
        public void ValuesCrossToSystemDrawingAndWindowsFormsAndBack()
        {
            Assert.Equal(new RectangleF(1, 2, 3, 4), APIConverters.ConvertRect(new Rect(1, 2, 3, 4)));
            // Rect is compared with ==, which compares values.
            Assert.True(APIConverters.ConvertRect(new RectangleF(1, 2, 3, 4)) == new Rect(1, 2, 3, 4));
            Assert.Equal(System.Drawing.Color.FromArgb(1, 2, 3, 4), APIConverters.ConvertColor(PortableColor.FromArgb(1, 2, 3, 4)));
            Assert.Equal(PortableColor.FromArgb(1, 2, 3, 4), APIConverters.ConvertColor(System.Drawing.Color.FromArgb(1, 2, 3, 4)));
            Assert.Equal(new PointF(1, 2), APIConverters.ConvertPoint(new PortablePoint(1, 2)));
            Assert.Equal(new PortablePoint(1, 2), APIConverters.ConvertPoint(new PointF(1, 2)));
            Assert.Equal(new SizeF(1, 2), APIConverters.ConvertSize(new PortableSize(1, 2)));
            Assert.Equal(new PortableSize(1, 2), APIConverters.ConvertSize(new SizeF(1, 2)));

            // Rect converts implicitly to RectangleF.
            RectangleF rectangle = new Rect(1, 2, 3, 4);
            Assert.Equal(new RectangleF(1, 2, 3, 4), rectangle);
            PointF point = new PortablePoint(1, 2);
            // PointF to the portable Point needs an explicit cast.
            Assert.Equal(new PortablePoint(1, 2), (PortablePoint)point);

            DataTemplateMeasureHandler measure = info => { };
            DataTemplateRenderHandler render = info => { };
            DataTemplatePassHandler pass = info => { };
            // Converting a DataTemplate to a CustomRenderTemplate keeps the very same delegate
            // instances, and converting back returns them again.
            CustomRenderTemplate custom = APIConverters.ConvertDataTemplate(new DataTemplate { Measure = measure, Render = render, PassStarting = pass });
            Assert.Same(measure, custom.Measure);
            DataTemplate template = APIConverters.ConvertDataTemplate(custom);
            Assert.Same(render, template.Render);
            Assert.Same(pass, template.PassStarting);
            // PassCompleted was never set, so it stays null through both conversions.
            Assert.Null(template.PassCompleted);

            // Windows Forms Padding converts implicitly to Thickness.
            Thickness thickness = new Padding(1, 2, 3, 4);
            Assert.True(thickness.Equals(new Thickness(1, 2, 3, 4)));
        }

        [Fact]
        public void NullGivesTheEmptyValue()
        {
            // A null portable value gives the matching Empty value, and a null template gives
            // null.
            Assert.Equal(RectangleF.Empty, APIConverters.ConvertRect((Rect)null));
            Assert.Equal(System.Drawing.Color.Empty, APIConverters.ConvertColor((PortableColor)null));
            Assert.Equal(PointF.Empty, APIConverters.ConvertPoint((PortablePoint)null));
            Assert.Null(APIConverters.ConvertDataTemplate((DataTemplate)null));
            Assert.Null(APIConverters.ConvertDataTemplate((CustomRenderTemplate)null));
        }

        [Fact]
        public void PaddingRoundsUpAndTakesNaNAsZero()
        {
            // Each side is rounded up: 1.2 becomes 2, 3.5 becomes 4, 2 stays 2, and NaN becomes 0.
            Padding padding = new Thickness(1.2, double.NaN, 2, 3.5);
            Assert.Equal(new Padding(2, 0, 2, 4), padding);

            Padding unset = new Thickness();
            // A default Thickness converts to Padding.Empty.
            Assert.Equal(Padding.Empty, unset);
            Assert.True(new Thickness().Equals(new Thickness()));
        }
    }
}
