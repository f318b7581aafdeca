/*
 * Defines plain shape classes that share Shape's fill, stroke and pen settings, with Shape itself
 * deriving from FrameworkElement. Path carries a Geometry, Polygon and Polyline carry point lists,
 * and Rectangle carries corner radii. None of them draws anything; they only hold values for other
 * code to read.
 */
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Shapes
{
	internal class Path : Shape
    {
		public Geometry Data { get; set; }
	}

	internal sealed class Polygon : Shape
    {
		#region Constructor

        public Polygon() 
        {
            // Points starts as an empty, non-null collection, so callers can add to it right away;
            // the setter can still replace it or set it to null.
            this.Points = new PointCollection();
        } 

        #endregion //Constructor

        #region Properties

        public PointCollection Points { get; set; }

        #endregion //Properties
    }

	internal sealed class Polyline : Shape
    {
		#region Constructor

        public Polyline()
        {
            // As with Polygon, the point list starts empty rather than null.
            this.Points = new PointCollection();
        } 

        #endregion //Constructor

        #region Properties

        public PointCollection Points { get; set; }

        #endregion //Properties
    }

	internal class Rectangle : Shape
    {
		#region Variables

		private readonly Rect _rect;
		private double _radiusX;
        private double _radiusY;

        #endregion //Variables

        #region Constructor
        public Rectangle()
        {
            _rect = new Rect( 0, 0, 0, 0 );
        }
        #endregion //Constructor

        #region Properties

        /// <summary>
        /// Horizontal corner radius, stored as given with no range check; it defaults to 0.
        /// </summary>
        public double RadiusX
        {
            get { return _radiusX; }
            set { _radiusX = value;  }
        }

        public double RadiusY
        {
            get { return _radiusY; }
            set { _radiusY = value; }
        }


        #endregion //Properties

        #region Methods

        public void Arrange( Rect rect )
        {
        }
        #endregion //Methods
    }
	/// <summary>
	/// Base for the shapes here: fill and stroke brushes plus pen settings, all stored without
	/// validation, so an unset brush is null and thickness and miter limit start at 0.
	/// </summary>
	internal class Shape : FrameworkElement
	{
        #region Fields
		[DontObfuscate] private Brush _fill;
		[DontObfuscate] private Brush _stroke;
		#endregion //Fields

		#region Properties
		#region Public

		[InlineProperty]
		public Brush Fill
		{
			get { return _fill; }
			set { _fill = value; }
		}

		[InlineProperty]
		public Brush Stroke
		{
			get { return _stroke; }
			set { _stroke = value; }
		}

		public bool IsHitTestVisible { get; set; }

		public double StrokeThickness { get; set; }

		public DoubleCollection StrokeDashArray { get; set; }

		public PenLineCap StrokeStartLineCap { get; set; }

		public PenLineCap StrokeEndLineCap { get; set; }

		public PenLineJoin StrokeLineJoin { get; set; }

		public double StrokeMiterLimit { get; set; }

		public PenLineCap StrokeDashCap { get; set; }

        #endregion //Public

        #endregion //Properties
	}
}
