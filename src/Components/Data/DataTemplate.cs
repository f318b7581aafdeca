using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Graphics;

namespace Infragistics.Portable.Components.Data
{
	/// <summary>
	/// Holds the four callbacks that drive one kind of item through layout. Each one is null until
	/// assigned. PassStarting and PassCompleted bracket a pass. DataTemplatePassInfo.PassID carries
	/// the value used for both, so a handler can match its Measure and Render calls to the pass
	/// they belong to. The info types below are plain public fields. Each field's ClientName fixes
	/// the name it has in the JSON output, so renaming the C# field leaves what clients read
	/// unchanged, while editing the attribute string changes it.
	/// </summary>
	public class DataTemplate
	{
		#region Properties
		#region Public Properties

		#region Render

		/// <summary>
		/// Gets or sets the method which renders the item into its allocated area.
		/// </summary>
		[Infragistics.Portable.Runtime.DontObfuscate]
		public DataTemplateRenderHandler Render { get; set; }

		#endregion // Render

		#region Measure

		/// <summary>
		/// Gets or sets the method which determines the desired size of the item.
		/// </summary>
		[Infragistics.Portable.Runtime.DontObfuscate]
		public DataTemplateMeasureHandler Measure { get; set; }

		#endregion // Measure

		#region PassStarting

		/// <summary>
		/// Gets or sets the method to call when the layout manager is starting a pass over the content.
		/// </summary>
		[Infragistics.Portable.Runtime.DontObfuscate]
		public DataTemplatePassHandler PassStarting { get; set; }

		#endregion // PassStarting

		#region PassCompleted

		/// <summary>
		/// Gets or sets the method to call when the layout manager has finished a pass over the content.
		/// </summary>
		[Infragistics.Portable.Runtime.DontObfuscate]
		public DataTemplatePassHandler PassCompleted { get; set; }

		#endregion // PassCompleted

		#endregion // Public Properties

		#endregion // Properties

		#region Constructor

		public DataTemplate()
		{
		}

		#endregion // Constructor
	}

	#region DataTemplatePassInfo Class
	/// <summary>
	/// Provides information needed to measure/render/hittest a pass over the grid's contents.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHide]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class DataTemplatePassInfo
	{
		#region Properties
		#region Public Properties

		#region RenderContext

		/// <summary>
		/// Gets or sets the render context being used for the current render pass.
		/// </summary>
		[Runtime.ClientName("renderContext")]
		[Runtime.Weak]
		public object RenderContext;

		#endregion // RenderContext

		#region Context

		/// <summary>
		/// Gets or sets the engine being used for the current render pass.
		/// </summary>
		[Runtime.ClientName("context")]
		[Runtime.Weak]
		public object Context;

		#endregion // Context

		#region ViewportTop

		/// <summary>
		/// Gets or sets the viewport top coordinate to use for measuring/arranging
		/// </summary>
		[Runtime.ClientName("viewportTop")]
		public double ViewportTop;

		#endregion // ViewportTop

		#region ViewportLeft

		/// <summary>
		/// Gets or sets the viewport left coordinate to use for measuring/arranging
		/// </summary>
		[Runtime.ClientName("viewportLeft")]
		public double ViewportLeft;

		#endregion // ViewportLeft

		#region ViewportWidth

		/// <summary>
		/// Gets or sets the width of the viewport to use for measuring/arranging
		/// </summary>
		[Runtime.ClientName("viewportWidth")]
		public double ViewportWidth;

		#endregion // ViewportWidth

		#region ViewportHeight

		/// <summary>
		/// Gets or sets a value indicating the height of the viewport to use for measuring/arranging
		/// </summary>
		[Runtime.ClientName("viewportHeight")]
		public double ViewportHeight;

		#endregion // ViewportHeight

		#region IsHitTestRender

		/// <summary>
		/// Gets or sets a value indicating if whether this pass is for hittesting 
		/// (in which case the images and other resources will not be downloaded).
		/// </summary>
		[Runtime.ClientName("isHitTestRender")]
		public bool IsHitTestRender;

		#endregion // IsHitTestRender

		#region PassID

		/// <summary>
		/// Gets or sets a value which identifies the pass. This value will match that used to
		/// raise the events on the DataTemplate when the pass is starting and finished.
		/// </summary>
		[Runtime.ClientName("passID")]
		public string PassID;

		#endregion // PassID

		#endregion // Public Properties


		#endregion // Properties
	} 
	#endregion // DataTemplatePassInfo Class

	#region DataTemplateMeasureInfo Class
	/// <summary>
	/// Provides information needed to measure an object.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHide]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class DataTemplateMeasureInfo
	{
		#region Properties
		#region Public Properties

		#region RenderContext

		/// <summary>
		/// Gets or sets the render context being used for the current render pass.
		/// </summary>
		[Runtime.ClientName("renderContext")]
		[Runtime.Weak]
		public object RenderContext;

		#endregion // RenderContext

		#region Context

		/// <summary>
		/// Gets or sets the engine being used for the current render pass.
		/// </summary>
		[Runtime.ClientName("context")]
		[Runtime.Weak]
		public object Context;

		#endregion // Context

		#region Width

		/// <summary>
		/// Gets or sets the width of the allocated area.
		/// </summary>
		[Runtime.ClientName("width")]
		public double Width;

		#endregion // Width

		#region Height

		/// <summary>
		/// Gets or sets the height of the allocated area.
		/// </summary>
		[Runtime.ClientName("height")]
		public double Height;

		#endregion // Height

		#region IsConstant

		/// <summary>
		/// Gets or sets a value indicating if the item being measured has a constant height or if it could vary depending
		/// on the available width.
		/// </summary>
		[Runtime.ClientName("isConstant")]
		public bool IsConstant;

		#endregion // IsConstant

		#region Data

		/// <summary>
		/// Gets or sets the data for the item being measured.
		/// </summary>
		[Runtime.ClientName("data")]
		public object Data;

		#endregion // Data

		#region PassInfo

		/// <summary>
		/// Gets or sets information about the current render pass.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientName("passInfo")]
		public DataTemplatePassInfo PassInfo;

		#endregion // PassInfo

		#region RenderOffsetX

		/// <summary>
		/// Gets or sets the distance between the top left corner of the viewport and the top left render 
		/// coordinate.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientName("renderOffsetX")]
		public double RenderOffsetX;

		#endregion // RenderOffsetX

		#region RenderOffsetY

		/// <summary>
		/// Gets or sets the distance between the top left corner of the viewport and the top left render 
		/// coordinate.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientName("renderOffsetY")]
		public double RenderOffsetY;

		#endregion // RenderOffsetY

		#endregion // Public Properties
		#endregion // Properties
	} 
	#endregion // DataTemplateMeasureInfo Class

	#region DataTemplateRenderInfo Class
	/// <summary>
	/// Provides information needed to render an object into an allocated area.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHide]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class DataTemplateRenderInfo
	{
		#region Properties
		#region Public Properties

		#region RenderContext

		/// <summary>
		/// Gets or sets the render context being used for the current render pass.
		/// </summary>
		[Runtime.ClientName("renderContext")]
		[Runtime.Weak]
		public object RenderContext;

		#endregion // RenderContext

		#region Context

		/// <summary>
		/// Gets or sets the engine being used for the current render pass.
		/// </summary>
		[Runtime.Weak]
		[Runtime.ClientName("context")]
		public object Context;

		#endregion // Context

		#region XPosition

		/// <summary>
		/// Gets or set the x coordinate of the rendering area.
		/// </summary>
		[Runtime.ClientName("xPosition")]
		public double XPosition;

		#endregion // XPosition

		#region YPosition

		/// <summary>
		/// Gets or set the y coordinate of the rendering area.
		/// </summary>
		[Runtime.ClientName("yPosition")]
		public double YPosition;

		#endregion // YPosition

		#region AvailableWidth

		/// <summary>
		/// Gets or sets the width of the rendering area.
		/// </summary>
		[Runtime.ClientName("availableWidth")]
		public double AvailableWidth;

		#endregion // AvailableWidth

		#region AvailableHeight

		/// <summary>
		/// Gets or sets the height of the rendering area.
		/// </summary>
		[Runtime.ClientName("availableHeight")]
		public double AvailableHeight;

		#endregion // AvailableHeight

		#region Data

		/// <summary>
		/// Gets or sets the data for the item to render.
		/// </summary>
		[Runtime.ClientName("data")]
		public object Data;

		#endregion // Data

		#region IsHitTestRender

		/// <summary>
		/// Gets or sets a value indicating if whether this pass is for hittesting 
		/// (in which case the images and other resources will not be downloaded).
		/// </summary>
		[Runtime.ClientName("isHitTestRender")]
		public bool IsHitTestRender;

		#endregion // IsHitTestRender

		#region PassInfo

		/// <summary>
		/// Gets or sets information about the current render pass.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientName("passInfo")]
		public DataTemplatePassInfo PassInfo;

		#endregion // PassInfo
		#region RenderOffsetX

		/// <summary>
		/// Gets or sets the distance between the top left corner of the viewport and the top left render 
		/// coordinate.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientName("renderOffsetX")]
		public double RenderOffsetX;

		#endregion // RenderOffsetX

		#region RenderOffsetY

		/// <summary>
		/// Gets or sets the distance between the top left corner of the viewport and the top left render 
		/// coordinate.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientName("renderOffsetY")]
		public double RenderOffsetY;

		#endregion // RenderOffsetY


		#endregion // Public Properties

		#endregion // Properties

    } 
	#endregion // DataTemplateRenderInfo Class
}
