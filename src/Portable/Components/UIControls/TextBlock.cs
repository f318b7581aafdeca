using System.Linq;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI.Controls
{
	internal class TextBlock : FrameworkElement
	{
		#region Member Variables

		private bool _textDirty = true;
		/// <summary>
		/// -1 means SetHistoricalMetrics has never run and the history arrays are still null.
		/// </summary>
		private int _historyPosition = -1;

		#endregion

        #region Properties
		#region public

		#region UseAccurateBaseline
		/// <summary>
		/// Can be used to tell the rendering engine whether to use a more accurate measurement 
		/// of the text size. This is relevant for text blocks which are used in tables since
		/// they require more accurate height measurements than standalone text blocks which
		/// may contain html.
		/// </summary>
		public bool UseAccurateBaseline { get; set; }
		#endregion

		#region ActualAscent

		/// <summary>
		/// Gets the computed ascent (space from the top to the text baseline) after running the Layout mechanism on this element.
		/// </summary>
		public double ActualAscent { get; set; }
		#endregion

        #region Text

        private string _text;

        /// <summary>
        /// Gets or sets the text that is displayed in the control.
        /// </summary>
        /// <remarks>
        /// We mark this change as text dirty so that the actual height can be recalculated.
        /// </remarks>
        public string Text
        {
            get { return _text; }
            set
            {
                if (_text != value)
                {
                    // Disables the newest-entry shortcut in GetHistoricalMetrics; the full history
                    // search still compares text.
                    _textDirty = true;
                    _text = value;
                }
            }
        }
        #endregion

		#region Fill

		/// <summary>
		/// Gets or sets the brush used to fill TextBlock's text.
		/// </summary>
		public Brush Fill { get; set; }

		#endregion
		#endregion
		#endregion //Properties

		#region Constructor

		public TextBlock()
		{

		}

		#endregion // Constructor

		#region Methods

		#region Public

		#region GetHistoricalMetrics

		/// <summary>
		/// will return the metrics for the last 5 call to SetHistoricalMetrics if they were made with the same fontContext and fontVersion,
		/// otherwise it will return null.
		/// Should be used as a way to avoid recalculating the width of fonts in places where a column might be requesting the size often.
		/// </summary>
		public TextFontMetrics GetHistoricalMetrics(object fontContext, int fontVersion)
		{
			if (_historyPosition == -1)
			{
				return null;
			}

			// Shortcut for the newest entry, valid only while the text is unchanged since it was
			// stored. Font contexts compare by reference, since both sides are typed object.
			if (!_textDirty && _fontContextHistory[_historyPosition] == fontContext && _fontVersionHistory[_historyPosition] == fontVersion)
			{
				return _widthHistory[_historyPosition];
			}

			// Otherwise searches from newest to oldest and also matches the text, so switching
			// back to an earlier text reuses its metrics.
			for (int i = 0; i < TextBlock.WidthHistoryLength; ++i)
			{
				int lookIndex = _historyPosition - i;
				if (lookIndex < 0)
				{
					// Wraps the index: with the newest entry at 1, i = 3 gives -2 and so slot 3.
					lookIndex = TextBlock.WidthHistoryLength + lookIndex;
				}
				// Slots never written hold null text and context with version 0. A match on such a
				// slot returns its null metrics, the same as no match.
				if (fontVersion == _fontVersionHistory[lookIndex] &&
					fontContext == _fontContextHistory[lookIndex] &&
					_text == _textHistory[lookIndex])
				{
					return _widthHistory[lookIndex];
				}
			}

			return null;
		}

		#endregion GetHistoricalMetrics

		#region SetHistoricalMetrics

		/// <summary>
		/// will store the value passed with the other parameters as part of the history
		/// which can be used to retrieve the metrics for the last 5 calls to this method
		/// if they were made with the same fontContext and fontVersion.
		/// </summary>
		/// <param name="fontContext">The font context used to measure the text.</param>
		/// <param name="fontVersion">The version of the font.</param>
		/// <param name="metrics">The measured metrics.</param>
		public void SetHistoricalMetrics(object fontContext, int fontVersion, TextFontMetrics metrics)
		{
			// The arrays are made on the first store, so a text block that is never measured
			// carries none.
			if (_historyPosition == -1)
			{
				_textHistory = new string[TextBlock.WidthHistoryLength];
				_fontContextHistory = new object[TextBlock.WidthHistoryLength];
				_fontVersionHistory = new int[TextBlock.WidthHistoryLength];
				_widthHistory = new TextFontMetrics[TextBlock.WidthHistoryLength];
			}
			// Ring buffer of WidthHistoryLength entries: the sixth store lands in slot 0 and
			// overwrites the oldest.
			_historyPosition++;
			if (_historyPosition > TextBlock.WidthHistoryLength - 1)
			{
				_historyPosition = 0;
			}
			_textHistory[_historyPosition] = _text;
			_fontContextHistory[_historyPosition] = fontContext;
			_fontVersionHistory[_historyPosition] = fontVersion;
			_widthHistory[_historyPosition] = metrics;

			// Marks the stored entry as current for this text, which enables the shortcut in
			// GetHistoricalMetrics.
			_textDirty = false;
		}
		#endregion SetHistoricalMetrics
		#endregion // Public

		#endregion // Methods

		#region Private/Internal
		#region Private/Internal

		#region Properties

		#region WidthHistoryLength

		/// <summary>
		/// Sets both the array sizes and the wrap point; the "last 5 calls" in the doc comments
		/// follows from this value.
		/// </summary>
		private const int WidthHistoryLength = 5;

		#endregion WidthHistoryLength

		#region History Arrays
		private TextFontMetrics[] _widthHistory;

		private string[] _textHistory;

		private object[] _fontContextHistory;

		private int[] _fontVersionHistory;
		#endregion

		#endregion // #region Properties

		#endregion

		#endregion // Private/Internal
	}


	public class TextFontMetrics
	{
		#region Properties
		#region Public Properties

		#region Width

		/// <summary>
		/// Gets or sets the width of the (hopefully 1 line of) text.
		/// </summary>
		public double Width { get; set; }

		#endregion // Width

		#region Height

		/// <summary>
		/// Gets or sets the height of the (hopefully 1 line of) text.
		/// </summary>
		public double Height { get; set; }

		#endregion // Height

		#region ActualAscent

		/// <summary>
		/// Gets or sets the ascent of the text.
		/// </summary>
		public double ActualAscent { get; set; }

		#endregion // ActualAscent
		#endregion // Public Properties
		#endregion // Properties

	}

}
