using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZaldeTro
{
    /// <summary>Общие данные, которыми обмениваются формы</summary>
    public static class Data
    {
        /// <summary>Строка подключения к базе</summary>
        public static string ConStr = "";
        /// <summary>Пользователь может добавлять, изменять и удалять записи</summary>
        public static bool CanEdit = false;
        /// <summary>Ключ текущей записи (в режиме добавления - имя таблицы)</summary>
        public static string CurId;
        /// <summary>Ключ родительской записи (null - родителя нет)</summary>
        public static string PatId;
        public static bool IsEdit;
        /// <summary>Открытые карточки по ключу записи</summary>
        public static Dictionary<string, Form> Forms = new Dictionary<string, Form>();
        /// <summary>Отмеченные в дереве кварталы</summary>
        public static List<Guid> SelQuarters = new List<Guid>();
        public static byte ReportId;
        /// <summary>Условие отбора данных для отчета</summary>
        public static string Param = "";
        public static string IdForesty;
        public static string Foresty = "";
        public static string ForestGroup = "";
        public static string Protection = "";
        /// <summary>Ключ выдела, данные которого скопированы для вставки</summary>
        public static string CopyIsolPrymarykey;
    }

    public class ConnectionEventArgs : EventArgs
    {
        public string login;
        public string password;

        public ConnectionEventArgs(string login, string password)
        {
            this.login = login;
            this.password = password;
        }
    }

    public class UpdateEventArgs : EventArgs
    {
        public string Patid;

        public UpdateEventArgs(string patid)
        {
            Patid = patid;
        }
    }

    public delegate void MessageReceivedDelegate(string message);

    public delegate DialogResult AcquireUserFeedbackDelegate();

    public static class Internet
    {
        /// <summary>Есть ли подключение к сети за пределами этой машины</summary>
        public static bool CheckConnection()
        {
            return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
