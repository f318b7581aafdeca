/*
 * Tests the TypeConverter that TypeDescriptor finds for DoubleCollection, which reads a
 * comma-separated string into doubles, writes the collection back as text, and can describe the
 * collection as an InstanceDescriptor for designer code.
 */
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Infragistics.Portable.Graphics.Media;
using Xunit;

namespace Fensarix.Win.Portable.Core.Tests
{
    public class DoubleCollectionTests
    {
        private static readonly TypeConverter Converter = TypeDescriptor.GetConverter(typeof(DoubleCollection));

        [Fact]
        public void DesignerConvertsStringsAndCollections()
        {
            DoubleCollection values = Assert.IsType<DoubleCollection>(Converter.ConvertFromInvariantString("1,2.5, 3"));

            Assert.Equal(new[] { 1, 2.5, 3 }, values);
            values.Add(1.234);
            // Values are joined by ", " with at most two decimal places, so 1.234 comes out as
            // "1.23".
            Assert.Equal("1, 2.5, 3, 1.23", Converter.ConvertToInvariantString(values));
        }

        [Fact]
        public void PartsThatAreNotNumbersAndEmptyStringsGiveNoValues()
        {
            // The part "x" is skipped rather than failing the whole conversion.
            Assert.Equal(new double[] { 1, 3 }, (DoubleCollection)Converter.ConvertFromInvariantString("1,x,3"));
            Assert.Empty((DoubleCollection)Converter.ConvertFromInvariantString(""));
            Assert.Equal("", Converter.ConvertToInvariantString(new DoubleCollection()));
        }

        [Fact]
        public void InstanceDescriptorRebuildsTheCollection()
        {
            Assert.True(Converter.CanConvertTo(typeof(InstanceDescriptor)));
            InstanceDescriptor descriptor = (InstanceDescriptor)Converter.ConvertTo(new DoubleCollection(new double[] { 4, 5 }), typeof(InstanceDescriptor));

            // Invoking the descriptor builds a new collection holding the same values.
            Assert.Equal(new double[] { 4, 5 }, (DoubleCollection)descriptor.Invoke());
        }
    }
}
