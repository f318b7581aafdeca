using System;

namespace Infragistics
{
    /// <summary>
    /// Provides platform specific services.
    /// </summary>
    public static class Platform
    {
        /// <summary>
        /// Gets or sets the action used to run an action on the UI thread.
        /// </summary>
        public static Action<Action> RunOnUIThread { get; set; }
    }
}
