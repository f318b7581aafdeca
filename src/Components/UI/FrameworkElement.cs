using System;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI
{
    internal class FrameworkElement : UIElement
    {
        #region Member Variables
        [Runtime.DontObfuscate]
        private Visibility _visibility;

        [Runtime.DontObfuscate]
        private double _opacity = 1;
        #endregion //Member Variables

        #region Constructor

        public FrameworkElement()
        {
            // _opacity already starts at 1, so this assignment raises no OnOpacityChanged. The
            // Visibility assignment raises OnVisibilityChanged only if Visible differs from the
            // enum's default value. In that case a subclass override runs before the subclass
            // constructor.
            this.Opacity = 1d;
            this.CanvasZIndex = 0;
            this.Visibility = Visibility.Visible;
            // Width and Height start as NaN, not 0. Test them with double.IsNaN, because NaN
            // compares equal to nothing, itself included.
            this.Width = Double.NaN;
            this.Height = Double.NaN;
        }

        #endregion  // Constructor
        #region Public Properties

        #region Name

        /// <summary>
        /// Gets or sets the identifying name of the FrameworkElement.
        /// </summary>
        [Runtime.DontObfuscate]
        public string Name { get; set; }

        #endregion //Name

        #region ActualWidth

        /// <summary>
        /// Gets the rendered width of a FrameworkElement
        /// </summary>
        public double ActualWidth { get; set;}

        #endregion //ActualWidth

        #region ActualHeight

        /// <summary>
        /// Gets the rendered height of a FrameworkElement
        /// </summary>
        public double ActualHeight { get; set; }

        #endregion //ActualHeight

        #region Visibility

        /// <summary>
        /// Gets or sets the <see cref="Visibility"/> of a UIElement.
        /// </summary>
        [Runtime.InlineProperty]
        public Visibility Visibility
        {
            get
            {
                return _visibility;
            }
            set
            {
                // The hook runs only on a real change. The old value is captured before the field
                // is overwritten, so the hook receives both.
                if (_visibility != value)
                {
                    Visibility oldValue = _visibility;
                    _visibility = value;
                    this.OnVisibilityChanged(oldValue, _visibility);
                }
            }
        }

        protected virtual void OnVisibilityChanged(Visibility oldValue, Visibility newValue)
        {
        }
        #endregion //Visibility

        #region Width

        /// <summary>
        /// Gets or sets the width of a FrameworkElement.
        /// </summary>
        [Runtime.DontObfuscate]
        public double Width { get; set; }

        #endregion //Width

        #region Height

        /// <summary>
        /// Gets or sets the height of a FrameworkElement.
        /// </summary>
        [Runtime.DontObfuscate]
        public double Height { get; set; }

        #endregion //Height

        #region CanvasTop

        /// <summary>
        /// Gets and sets the distance between the top of a UIElement and its parent Canvas. This can be also set in simplified markup. This property can be animated.
        /// </summary>
        public double CanvasTop { get; set; }

        #endregion //CanvasTop

        #region CanvasLeft

        /// <summary>
        /// Gets and sets the distance between the left of a UIElement and its parent Canvas. This can be also set in simplified markup. This property can be animated.
        /// </summary>
        public double CanvasLeft { get; set; }

        #endregion //CanvasLeft

        #region CanvasZIndex

        /// <summary>
        /// Gets or sets any absolute z-axis drawing order of a UIElement relative to the other UIElements object that are children of a Canvas. This property can be animated.
        /// </summary>
        public int CanvasZIndex { get; set; }

        #endregion //CanvasZIndex

        #region Parent

        /// <summary>
        /// Gets the parent of the FrameworkElement.
        /// </summary>
        public FrameworkElement Parent { get; set; }

        #endregion //Parent

        #region DataContext

        /// <summary>
        /// Gets or sets the data context for a FrameworkElement when it participates in data binding.
        /// </summary>
        [Runtime.DontObfuscate]
        public object DataContext { get; set; }

        #endregion //DataContext

        #region Opacity

        /// <summary>
        /// Gets or sets the opacity factor applied to the entire UIElement when it is rendered in the user interface (UI).
        /// </summary>
        [Runtime.InlineProperty]
        public double Opacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                // NaN never equals the stored value, so setting NaN again raises OnOpacityChanged
                // each time.
                if (_opacity != value)
                {
                    _opacity = value;
                    this.OnOpacityChanged();
                }
            }
        }

        /// <summary>
        /// Empty in the base; subclasses override it to react to opacity changes.
        /// </summary>
        protected virtual void OnOpacityChanged()
        {
        }


        #endregion //Opacity

        #region Style

        /// <summary>
        /// Gets or sets the style used by this element when it is rendered.
        /// </summary>
        public Style Style { get; set; }

        #endregion //Style
        #endregion //Public Properties
    }
}
