/*
 * Add-in entry point: Activate creates the parameter list form and embeds it in a new dockable
 * window, and Deactivate closes both and drops every reference, so the two calls must come in that
 * order.
 */
using Inventor;

namespace DradeTo
{
    /// <summary>
    /// Einstiegspunkt des Add-ins: Inventor ruft Activate beim Laden und Deactivate beim Entladen auf.
    /// Zeigt die Parameterliste in einem angedockten Fenster.
    /// </summary>
    public class StandardAddInServer : ApplicationAddInServer
    {
        /// <summary>
        /// Fixed GUID passed as the client id of the dockable window.
        /// </summary>
        private const string ClientId = "{E84A54DA-06A9-4785-AA99-BE8943BA6F95}";

        private Inventor.Application m_inventorApplication;
        private FrmForm1 m_parameterliste;
        private DockableWindow m_dockableWindow;

        public void Activate(ApplicationAddInSite addInSiteObject, bool firstTime)
        {
            m_inventorApplication = addInSiteObject.Application;

            m_parameterliste = new FrmForm1(m_inventorApplication);

            m_dockableWindow = m_inventorApplication.UserInterfaceManager.DockableWindows.Add(ClientId, "DradeTo.Parameterliste", "Parameterliste");
            // The form's window handle goes to the dockable window, which embeds the form by that
            // handle.
            m_dockableWindow.AddChild((int)m_parameterliste.Handle);

            m_parameterliste.ParentWindow = m_dockableWindow;
            m_parameterliste.Show();
        }

        public void Deactivate()
        {
            m_parameterliste.Close();
            m_dockableWindow.Delete();

            m_parameterliste = null;
            m_dockableWindow = null;
            m_inventorApplication = null;
        }
    }
}
