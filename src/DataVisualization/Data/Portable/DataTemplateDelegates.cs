namespace Infragistics.Portable.Components.Data
{
    /// <summary>
    /// A delegate used to handle measure requests.
    /// </summary>
    /// <param name="info">An <see cref="DataTemplateMeasureInfo"/> instance that contains information related to measure.</param>
    public delegate void DataTemplateMeasureHandler(DataTemplateMeasureInfo info);

    /// <summary>
    /// A delegate used to handle arrange requests.
    /// </summary>
    /// <param name="info">An <see cref="DataTemplatePassInfo"/> instance that contains information related to the arrange pass.</param>
    public delegate void DataTemplatePassHandler(DataTemplatePassInfo info);

    /// <summary>
    /// A delegate used to handle render requests.
    /// </summary>
    /// <param name="info">An <see cref="DataTemplateRenderInfo"/> instance that contains information related the render.</param>
    public delegate void DataTemplateRenderHandler(DataTemplateRenderInfo info);
}
