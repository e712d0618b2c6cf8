/*
 * Queries a WPS 1.0.0 server whose base address comes from the WpsServerUrl setting. Clicking
 * Connect fetches GetCapabilities and fills the combo box with each process identifier. Choosing
 * an entry fetches DescribeProcess for that identifier and shows its title and input identifiers
 * in a message box. Each handler downloads synchronously on the UI thread, parses the reply with
 * XPath through a namespace manager, and shows any exception in a message box. The combo box items
 * are the only state passed from the first handler to the second.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Net;
using DotSpatial.Topology;
using DotSpatial.Controls;
using DotSpatial.Symbology;
using DotSpatial.Data;

namespace DotSpatialView
{
    public partial class frmProcess : Form
    {
        public frmProcess()
        {
            InitializeComponent();
        }

        private void btnCapabilities_Click(object sender, EventArgs e)
        {
            // The using statement wraps the whole try/catch, so the client is disposed even after
            // an error has been reported.
            using (WebClient c = new WebClient())
            try
            {
                string response = c.DownloadString(Properties.Settings.Default.WpsServerUrl + "?service=wps&version=1.0.0&request=GetCapabilities");
                XmlDocument doc = new XmlDocument();
                // With no resolver, parsing does not fetch external DTDs or entities named in the
                // response.
                doc.XmlResolver = null;
                doc.LoadXml(response);

                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                // XPath matches by namespace URI, so these prefixes need not match the ones the
                // server uses.
                nsmgr.AddNamespace("wps", "http://www.opengis.net/wps/1.0.0");
                nsmgr.AddNamespace("ows", "http://www.opengis.net/ows/1.1");

                XmlNodeList processes = doc.SelectNodes("//wps:Process", nsmgr);
                // Clearing first keeps repeated clicks from adding duplicate identifiers.
                cmbProcesses.Items.Clear();
                foreach (XmlNode processNode in processes)
                {
                    XmlNode processIdentifierNode = processNode.SelectSingleNode("ows:Identifier", nsmgr);
                    cmbProcesses.Items.Add(processIdentifierNode.InnerText);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
        }

        private void frmProcess_Load(object sender, EventArgs e)
        {

        }

        private void cmbProcesses_SelectedIndexChanged(object sender, EventArgs e)
        {
            using (WebClient c = new WebClient())
            try
            {
                string response = c.DownloadString(Properties.Settings.Default.WpsServerUrl + "?service=wps&version=1.0.0&request=DescribeProcess&Identifier=" + cmbProcesses.SelectedItem.ToString());
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(response);

                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("wps", "http://www.opengis.net/wps/1.0.0");
                nsmgr.AddNamespace("ows", "http://www.opengis.net/ows/1.1");

                // A DescribeProcess answer holds unqualified ProcessDescription elements; each is
                // shown as its title followed by the identifiers of its inputs.
                XmlNodeList processes = doc.SelectNodes("//ProcessDescription", nsmgr);
                foreach (XmlNode processNode in processes)
                {
                    string description = processNode.SelectSingleNode("ows:Title", nsmgr).InnerText;
                    foreach (XmlNode inputIdentifierNode in processNode.SelectNodes("DataInputs/Input/ows:Identifier", nsmgr))
                        description += Environment.NewLine + inputIdentifierNode.InnerText;
                    // Shows one box per description found, and nothing if the reply holds none.
                    MessageBox.Show(description);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
        }
    }
}
