using System;
using System.Text;
using System.Windows.Forms;

namespace ZaldeTro
{
    public partial class fMain : Form
    {
        // Маски кодов доступа к ключу: поля PublicCode и ReadCode хранят коды за вычетом маски,
        // при обращении к ключу маска прибавляется обратно.
        const uint CryptPU = 0x12345678;
        const uint CryptRD = 0x0BADF00D;

        /// <summary>Кодировка дат, хранящихся в памяти ключа</summary>
        Encoding enc8 = Encoding.UTF8;

        delegate void SetTextCallback(string text);

        /// <summary>Отключение от базы: возврат к состоянию до входа</summary>
        private void отключитьсяToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConnectionString = "";
            Data.ConStr = "";
            Data.CanEdit = false;
            bindingSource1.DataSource = null;
            dgvForestData.Tag = null;
            tvForestyObjects.CollapseAll();
            visible(false);
            войтиToolStripMenuItem.Visible = true;
            splitContainer1.Visible = false;
            toolStripStatusLabel1.Visible = false;
            отчетыToolStripMenuItem.Visible = false;
            отключитьсяToolStripMenuItem.Visible = false;
            выборкаToolStripMenuItem.Visible = false;
            гЛРToolStripMenuItem1.Visible = false;
            открытьКартуToolStripMenuItem.Visible = false;
            базаToolStripMenuItem.Visible = false;
            мДобавлениеВыделовToolStripMenuItem.Visible = false;
            // Вход без окна входа (сохранённый, из других форм) закрыл и освободил прежнее окно.
            f = new fAuthentication();
        }
    }
}
