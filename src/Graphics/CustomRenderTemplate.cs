namespace Infragistics.Graphics
{
	using Infragistics.Portable.Components.Data;

    /// <summary>
    /// Class definition for the custom rendering template.
    /// </summary>
    public class CustomRenderTemplate
    {        
        #region Events

        #region Render

        /// <summary>
        /// Gets or sets the event handler wrapped by this instance implementing <see cref="DataTemplateRenderHandler"/> delegate.
        /// </summary>
        public virtual DataTemplateRenderHandler Render { get; set; }
		
		#endregion // Render

		#region Measure
		/// <summary>
        /// Gets or sets the event handler wrapped by this instance implementing <see cref="DataTemplateMeasureHandler"/> delegate.
        /// </summary>
        public virtual DataTemplateMeasureHandler Measure { get; set; }

		/// <summary>
        /// Gets or sets the event handler wrapped by this instance implementing <see cref="DataTemplatePassHandler"/> delegate.
        /// </summary>
        public virtual DataTemplatePassHandler PassStarting { get; set; }

		/// <summary>
        /// Gets or sets the event handler wrapped by this instance implementing <see cref="DataTemplatePassHandler"/> delegate.
        /// </summary>
        public virtual DataTemplatePassHandler PassCompleted { get; set; }
		#endregion // Measure

		#endregion // Events
	}
}
