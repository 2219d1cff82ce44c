/*
 * Logs this start in the Connection table and checks the activation row; closes with OK only when
 * the start was stored and the program is activated, otherwise tells the user why and cancels.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace BiomassPredictor
{
    public partial class SplashScreen : Form
    {
        /// <summary>
        /// Builds the splash form; the start check runs only when it is first shown.
        /// </summary>
        public SplashScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once the form is shown, so the splash image stays on screen while the start is
        /// logged and the activation row is read; the form then closes itself.
        /// </summary>
        private void SplashScreen_Shown(object sender, EventArgs e)
        {
            Data.Connection cn = new Data.Connection();
            cn.Software = "BiomassPredictor";
            cn.Date = DateTime.Now;
            // First IPv4 address of this host, or null when it has none.
            cn.IP = Dns.GetHostAddresses(Dns.GetHostName()).
                Where(q => q.AddressFamily == AddressFamily.InterNetwork).
                Select(q => q.ToString()).FirstOrDefault();
            // Physical address of the first interface that is not loopback, or null when there is
            // none.
            cn.MAC = NetworkInterface.GetAllNetworkInterfaces().
                Where(q => q.NetworkInterfaceType != NetworkInterfaceType.Loopback).
                Select(q => q.GetPhysicalAddress().ToString()).FirstOrDefault();
            cn.NAMEPC = Environment.MachineName;
            string reason = null;
            // When the start cannot be stored, the activation row is never read.
            if (!Control.connections.connect(cn))
            {
                reason = "No hay conexión con la base de datos.";
            }
            else
            {
                try
                {
                    if (Control.Activated.getActivated().Activado != "SI")
                    {
                        reason = "BiomassPredictor no está activado.";
                    }
                }
                catch (InvalidOperationException)
                {
                    // getActivated throws InvalidOperationException when this program has no row,
                    // which is told apart from a row not set to SI.
                    reason = "No hay registro de activación de BiomassPredictor.";
                }
            }
            if (reason != null)
            {
                MessageBox.Show(reason, "BiomassPredictor");
            }
            // OK only when no reason was set; whoever shows this form reads the result.
            this.DialogResult = reason == null ? DialogResult.OK : DialogResult.Cancel;
            this.Close();
        }
    }
}
