/*
 * Starts the app with one 583 by 442 window that a docked CoordsCtrl fills entirely.
 */
using System;
using System.Windows.Forms;

namespace alrinia {
    static class Program {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main() {
            Form form = new Form();
            form.Text = "勘测定界界址点坐标";
            form.ClientSize = new System.Drawing.Size(583, 442);
            form.Controls.Add(new CoordsCtrl() { Dock = DockStyle.Fill });
            Application.Run(form);
        }
    }
}
