namespace tnamecard
{
    using System;
    using System.Web;

    /// <summary>
    /// Class that represents the global application.
    /// </summary>
    public class Global : System.Web.HttpApplication
    {
        /// <summary>
        /// Occurs when the application is being started.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void Application_Start(object sender, EventArgs e)
        {
        }
    }
}
