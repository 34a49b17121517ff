using System;
using System.Windows.Forms;

namespace ZaldeTro
{
    /// <summary>Вход в базу: логин и пароль</summary>
    public partial class fAuthentication : Form
    {
        /// <summary>Запрос подключения с введенными логином и паролем; при успехе главная форма закрывает окно</summary>
        public event EventHandler<ConnectionEventArgs> onConnection;

        public fAuthentication()
        {
            InitializeComponent();
            tbLogin.Text = Properties.Settings.Default.Username;
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            if (onConnection != null)
                onConnection(this, new ConnectionEventArgs(tbLogin.Text, tbPassword.Text));
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
