using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZaldeTro.DataBase
{
    /// <summary>
    /// Импорт базы лесоустройства из Access. The folder holds 2011\R057\F001R057_Nsi.mdb (lookups)
    /// and one &lt;Name&gt;_Vyd.mdb per district forestry. A file name "Лесничество_Участковое" puts
    /// the district "Участковое" under the forestry "Лесничество"; a name without '_' is a forestry
    /// with one district of the same name. Forestry names can be edited in the tree before import.
    /// </summary>
    public partial class fImportDataMain : Form
    {
        /// <summary>Raised after the import so that the main window reconnects and rereads its tree.</summary>
        public event EventHandler<ConnectionEventArgs> onConnection;

        public fImportDataMain()
        {
            InitializeComponent();
        }

        private void bBrowse_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = tbPath.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                tbPath.Text = folderBrowserDialog1.SelectedPath;
        }

        private void tbPath_TextChanged(object sender, EventArgs e)
        {
            LoadForesties();
        }

        /// <summary>Forestries and their districts from the names of the _Vyd.mdb files; a district node's Name is the file stem.</summary>
        private void LoadForesties()
        {
            tvForesties.Nodes.Clear();
            string dir = Path.Combine(tbPath.Text, "2011", "R057");
            if (tbPath.Text == "" || !Directory.Exists(dir)) return;
            foreach (string file in Directory.GetFiles(dir, "*_Vyd.mdb").OrderBy(f => f))
            {
                string name = Path.GetFileName(file);
                name = name.Substring(0, name.Length - "_Vyd.mdb".Length);
                int sep = name.IndexOf('_');
                string foresty = sep > 0 ? name.Substring(0, sep) : name;
                TreeNode forestyNode = tvForesties.Nodes[foresty] ?? tvForesties.Nodes.Add(foresty, foresty);
                forestyNode.Nodes.Add(name, sep > 0 ? name.Substring(sep + 1) : name);
            }
            tvForesties.ExpandAll();
        }

        /// <summary>A forestry's districts follow its check box: a district is imported only with its forestry checked.</summary>
        private void tvForesties_AfterCheck(object sender, TreeViewEventArgs e)
        {
            foreach (TreeNode district in e.Node.Nodes)
                district.Checked = e.Node.Checked;
        }

        private void bImport_Click(object sender, EventArgs e)
        {
            framImportData1.importData(tvForesties.Nodes, tbPath.Text);
            if (onConnection != null)
                onConnection(this, new ConnectionEventArgs(Properties.Settings.Default.Username, Properties.Settings.Default.Password));
        }
    }
}
