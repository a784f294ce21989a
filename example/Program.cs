/*
 * Builds an MDI host whose menu has one item per plug-in screen, after giving each screen its
 * session, user and connection objects and subscribing to its activation and close-veto events. A
 * menu click opens the screen's child window, or brings it forward while the screen reports it is
 * shown; ScreenForm clears that flag on close so the next click opens a new window.
 */
using System;
using System.Windows.Forms;
using DMS.Entity;
using DMS.DBCommon;
using DMS.Common.PlugInInterface;

namespace Example
{
    /// <summary>
    /// A plug-in screen: one MDI child window for its function.
    /// </summary>
    public class ScreenForm : FormInterface
    {
        private Form frmWindow;

        public ScreenForm(string FunctionID, string FunctionName)
        {
            _FunctionID = FunctionID;
            _FunctionName = FunctionName;
            // For "F001" and "Orders" this gives "F001 Orders", which the host shows as the menu
            // item's tooltip.
            _FunctionDesc = FunctionID + " " + FunctionName;
        }
        public override void ShowMainForm(System.Windows.Forms.Form MdiForm)
        {
            frmWindow = new Form();
            frmWindow.Text = _FunctionName;
            frmWindow.MdiParent = MdiForm;
            // The WinForms events carry no function ID, so these lambdas add it before calling the
            // base handlers.
            frmWindow.Activated += (sender, e) => FrmWindow_Activated(_FunctionID, sender, e);
            frmWindow.Closing += (sender, e) => FrmWindow_Closing(_FunctionID, sender, e);
            // Clearing the flag makes the next menu click create a new window instead of
            // activating one that has closed.
            frmWindow.Closed += (sender, e) => _FormShowed = false;
            frmWindow.Show();
            _FormShowed = true;
        }
        public override void ActivateForm()
        {
            // Needs an earlier ShowMainForm call, since until then frmWindow is null.
            frmWindow.Activate();
        }
    }

    /// <summary>
    /// The host: an MDI parent with a menu item for each screen.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form mdiForm = new Form();
            mdiForm.IsMdiContainer = true;
            MenuStrip menu = new MenuStrip();
            mdiForm.Controls.Add(menu);
            mdiForm.MainMenuStrip = menu;
            foreach (FormInterface frm in new FormInterface[] { new ScreenForm("F001", "Orders"), new ScreenForm("F002", "Customers") })
            {
                frm.UserSession = new DMS_User();
                frm.CurrentUserInfo = new CurrentInfo();
                frm.cnnInfo = new ConnInfo();
                frm.ActivatedEvent += (FunctionID, sender, e) => Console.WriteLine("Activated " + FunctionID);
                // Answering No sets Cancel, which keeps the child window open.
                frm.CancelEvent += (FunctionID, sender, e) =>
                    e.Cancel = MessageBox.Show("Close " + FunctionID + "?", frm.GetFunctionName, MessageBoxButtons.YesNo) == DialogResult.No;
                ToolStripMenuItem item = new ToolStripMenuItem(frm.GetFunctionName);
                item.ToolTipText = frm.GetFunctionDesc;
                item.Click += (sender, e) => { if (frm.GetFormShowed) frm.ActivateForm(); else frm.ShowMainForm(mdiForm); };
                menu.Items.Add(item);
            }
            Application.Run(mdiForm);
        }
    }
}
