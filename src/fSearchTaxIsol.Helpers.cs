using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Npgsql;

namespace ZaldeTro
{
    public partial class fSearchTaxIsol : Form
    {
        /// <summary>Строка подключения, взятая при открытии формы</summary>
        string ConnStr;
        /// <summary>Номер отчета, с которым открыта форма (103)</summary>
        byte ReportId;

        /// <summary>
        /// Заполняет список из запроса (name, primarykey) так же, как список лесничеств при загрузке.
        /// none - первой строкой пустой элемент: поиск читает выбор первой строки как "не выбрано".
        /// </summary>
        private void queryCombobox(string query, ComboBox cb, bool none = false)
        {
            try
            {
                using (NpgsqlConnection Conn = new NpgsqlConnection(ConnStr))
                {
                    Conn.Open();
                    NpgsqlCommand cmd = new NpgsqlCommand(query, Conn);
                    NpgsqlDataReader dr = cmd.ExecuteReader();
                    ArrayList items = new ArrayList();
                    if (none)
                        items.Add(new Item("", ""));
                    while (dr.Read())
                    {
                        items.Add(new Item(dr[0].ToString().Trim(' '), dr[1].ToString().Trim(' ')));
                    }
                    dr.Close();

                    cb.DataSource = items;
                    cb.DisplayMember = "name";
                    cb.ValueMember = "ID";
                }
            }
            catch (NpgsqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Показывает диапазон "от ___ до": подпись и два поля, текст полей серый до ввода.
        /// </summary>
        private void displayMaskedTextBox(Label label, MaskedTextBox mtb1, MaskedTextBox mtb2)
        {
            label.Visible = true;
            mtb1.Visible = true;
            mtb2.Visible = true;
            mtb1.ForeColor = SystemColors.GrayText;
            mtb2.ForeColor = SystemColors.GrayText;
        }

        /// <summary>
        /// Диапазон целых чисел: column + "&gt;=" от и column + "&lt;=" до; пустое поле не участвует.
        /// </summary>
        private string validateMtb(MaskedTextBox mtb1, MaskedTextBox mtb2, string query, string column)
        {
            query = validateMtb(mtb1, query, column + ">=");
            return validateMtb(mtb2, query, column + "<=");
        }

        /// <summary>
        /// Одно целое число; знак сравнения уже в column. Ошибка отмечается у поля и запрещает поиск.
        /// </summary>
        private string validateMtb(MaskedTextBox mtb, string query, string column)
        {
            if (mtb.TextLength > 0)
            {
                int value;
                if (int.TryParse(mtb.Text.Trim(' '), out value))
                {
                    errorProvider1.SetError(mtb, string.Empty);
                    query += column + value.ToString();
                }
                else
                {
                    errorProvider1.SetError(mtb, "Введите целое число");
                    validation = false;
                }
            }
            return query;
        }

        /// <summary>
        /// Диапазон дробных чисел (разделитель точка или запятая), в запрос пишется с точкой.
        /// </summary>
        private string validateDecimal(MaskedTextBox mtb1, MaskedTextBox mtb2, string query, string column)
        {
            MaskedTextBox[] boxes = { mtb1, mtb2 };
            string[] signs = { ">=", "<=" };
            for (int i = 0; i < 2; i++)
            {
                if (boxes[i].TextLength > 0)
                {
                    decimal value;
                    if (decimal.TryParse(boxes[i].Text.Trim(' ').Replace(',', '.'), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
                    {
                        errorProvider1.SetError(boxes[i], string.Empty);
                        query += column + signs[i] + value.ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        errorProvider1.SetError(boxes[i], "Введите число");
                        validation = false;
                    }
                }
            }
            return query;
        }

        /// <summary>
        /// Раскрывает группу критериев по Tag родительской галочки и пересчитывает высоты панелей.
        /// </summary>
        private void VisGB(string tag)
        {
            switch (tag)
            {
                case "1": gbGeneral.Visible = true; panel4.Height = gbGeneral.Bottom + 5; break;
                case "2": flowMaketPanel.Visible = true; panel5.Height = flowMaketPanel.Bottom + 5; break;
                case "3": gbBussEvents.Visible = true; panel6.Height = gbBussEvents.Bottom + 5; break;
                case "4": SetFlowHeaders(true); break;
                case "5": gbFirstFlow.Visible = true; panel8.Height = gbFirstFlow.Bottom + 5; break;
                case "6": gbSecondFlow.Visible = true; panel9.Height = gbSecondFlow.Bottom + 5; break;
                case "7": gbUncoredCult.Visible = true; panel10.Height = gbUncoredCult.Bottom + 5; break;
                case "8": gbNatural.Visible = true; panel11.Height = gbNatural.Bottom + 5; break;
                case "9": gbSingleTrees.Visible = true; panel12.Height = gbSingleTrees.Bottom + 5; break;
                case "10": gbUndergrowth.Visible = true; panel13.Height = gbUndergrowth.Bottom + 5; break;
                case "11": gbUnderwood.Visible = true; panel14.Height = gbUnderwood.Bottom + 5; break;
                case "12": ShowBreeds(gbBreed, gbFirstFlow, panel8, true); break;
                case "13": ShowBreeds(gbBreed2, gbSecondFlow, panel9, true); break;
                case "14": ShowBreeds(gbBreed3, gbUncoredCult, panel10, true); break;
                case "15": ShowBreeds(gbBreed4, gbNatural, panel11, true); break;
                case "16": ShowBreeds(gbBreed5, gbSingleTrees, panel12, true); break;
                case "17": ShowBreeds(gbBreed6, gbUndergrowth, panel13, true); break;
                case "18": ShowBreeds(gbBreed7, gbUnderwood, panel14, true); break;
            }
            SumHeight();
        }

        /// <summary>
        /// Сворачивает группу критериев по Tag родительской галочки до строки заголовка.
        /// </summary>
        private void InVisGB(string tag)
        {
            switch (tag)
            {
                case "1": gbGeneral.Visible = false; panel4.Height = 20; break;
                case "2": flowMaketPanel.Visible = false; panel5.Height = 20; break;
                case "3": gbBussEvents.Visible = false; panel6.Height = 20; break;
                case "4": SetFlowHeaders(false); break;
                case "5": gbFirstFlow.Visible = false; panel8.Height = 22; break;
                case "6": gbSecondFlow.Visible = false; panel9.Height = 20; break;
                case "7": gbUncoredCult.Visible = false; panel10.Height = 20; break;
                case "8": gbNatural.Visible = false; panel11.Height = 20; break;
                case "9": gbSingleTrees.Visible = false; panel12.Height = 20; break;
                case "10": gbUndergrowth.Visible = false; panel13.Height = 20; break;
                case "11": gbUnderwood.Visible = false; panel14.Height = 20; break;
                case "12": ShowBreeds(gbBreed, gbFirstFlow, panel8, false); break;
                case "13": ShowBreeds(gbBreed2, gbSecondFlow, panel9, false); break;
                case "14": ShowBreeds(gbBreed3, gbUncoredCult, panel10, false); break;
                case "15": ShowBreeds(gbBreed4, gbNatural, panel11, false); break;
                case "16": ShowBreeds(gbBreed5, gbSingleTrees, panel12, false); break;
                case "17": ShowBreeds(gbBreed6, gbUndergrowth, panel13, false); break;
                case "18": ShowBreeds(gbBreed7, gbUnderwood, panel14, false); break;
            }
            SumHeight();
        }

        // Заголовки ярусов видны, пока отмечено "Ярусы насаждений"
        private void SetFlowHeaders(bool visible)
        {
            chbFirstFlow.Visible = visible;
            chbSecondFlow.Visible = visible;
            chbUncoredcult.Visible = visible;
            chbNatural.Visible = visible;
            chbSingleTress.Visible = visible;
            chbUndergrowth.Visible = visible;
            chbUnderwood.Visible = visible;
        }

        // Описание пород лежит ниже группы яруса: группа и панель растут вместе с ним
        private void ShowBreeds(GroupBox breeds, GroupBox flow, Panel panel, bool visible)
        {
            breeds.Visible = visible;
            flow.Height = visible ? breeds.Bottom + 5 : breeds.Top;
            panel.Height = flow.Bottom + 5;
        }

        private void SumHeight()
        {
            height = panel4.Height + panel5.Height + panel6.Height + panel7.Height + panel8.Height + panel9.Height + panel10.Height + panel11.Height + panel12.Height + panel13.Height + panel14.Height + panel15.Height + panel16.Height + panel17.Height + panel18.Height + panel19.Height;
            flowLayoutPanel1.Height = height;
        }
    }
}
