/*
 * Builds a search form over forest taxation data held in PostgreSQL. The user narrows the search
 * to a forestry, a district and a set of quarters, then ticks which parameters and extra data
 * sections take part. On load the form fills the forestry combo and cascades through
 * comboBox1_SelectionChangeCommitted into comboBox2_SelectionChangeCommitted, which fill the
 * district combo and the quarter list. It then probes several tables so that a data section gets a
 * checkbox only when that table has rows. Every query opens its own connection inside a using
 * block and reuses the shared SqlCmd field. The parameter checkboxes on the second tab show or
 * hide their input controls, load lookup lists through queryCombobox, and, for measures, store a
 * join fragment in meas.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Npgsql;

namespace ZaldeTro
{
    public partial class fSearchTaxIsol : Form
    {
        /// <summary>
        /// Shared command object that each query replaces with a fresh command before executing, so
        /// after any call it holds only the last query run.
        /// </summary>
        NpgsqlCommand SqlCmd = null;
        SortedSet<string> guids = new SortedSet<string>();
        SortedSet<string> guidsisolated = new SortedSet<string>();
        SortedSet<string> Extendguids = new SortedSet<string>();
        /// <summary>
        /// Replaced by the saved NamesTax settings collection in Load, but only when that setting
        /// was null at the time Load ran.
        /// </summary>
        StringCollection list = new StringCollection();
        List<CheckBox> _parent = new List<CheckBox>();
        /// <summary>
        /// Created here so these fields are never null. Load swaps a box for a labelled, wired one
        /// only when its table has rows with isolat set; otherwise it stays an unchecked box that
        /// sits on no panel.
        /// </summary>
        CheckBox chbMaket11 = new CheckBox();
        CheckBox chbMaket12 = new CheckBox();
        CheckBox chbMaket13 = new CheckBox();
        CheckBox chbMaket17 = new CheckBox();
        CheckBox chbMaket19 = new CheckBox();
        CheckBox chbMaket21 = new CheckBox();
        CheckBox chbMaket23 = new CheckBox();
        /// <summary>
        /// Sum of the parameter panel heights, computed once in Load and applied to
        /// flowLayoutPanel1.
        /// </summary>
        int height = 0;
        /// <summary>
        /// Running total of the heights of the data-section panels made visible in Load; it ends up
        /// as the height of flowMaketPanel.
        /// </summary>
        int h = 0;
        int count = 0;
        bool validation = true;
        string leftjoinmaket = "";
        List<string> listmaket = new List<string>();
        /// <summary>
        /// Join fragment from taxation rows to economic measures and kind of work. It is set while
        /// the Мероприятия box is checked and emptied when that box is unchecked.
        /// </summary>
        string meas = "";
        string leftjoinkind = "";
        private System.ComponentModel.IContainer components = null;

        public fSearchTaxIsol()
        {
            InitializeComponent();

            // ConnStr must be set here, before Load fires, because every query in this form opens
            // its connection with it.
            ConnStr = Data.ConStr;
            ReportId = Data.ReportId;
            // Resets the shared Data.Param to an empty string each time this form is created.
            Data.Param = "";
        }

        /// <summary>
        /// Runs three stages in order. First it fills the forestry combo and cascades into
        /// districts and quarters, then it sizes the parameter panel, then it probes the database
        /// for optional data sections. Each database stage has its own try block, so a PostgreSQL
        /// failure in the first still lets the later stages run. Only NpgsqlException is caught, so
        /// any other exception propagates out of Load.
        /// </summary>
        private void fSearchTaxIsol_Load(object sender, EventArgs e)
        {
            // Заполнение комбобоксов в первой вкладке
            try
            {
                using (NpgsqlConnection Conn = new NpgsqlConnection(ConnStr))
                {
                    Conn.Open();

                    // Top-level forestries are the actual rows with no hierarchy parent; their
                    // primarykey later filters the district query in
                    // comboBox1_SelectionChangeCommitted.
                    SqlCmd = new NpgsqlCommand("select name,primarykey from t_Foresty where hierarchy is null and actual='1' order by name", Conn);
                    AutoCompleteStringCollection source = new AutoCompleteStringCollection();
                    NpgsqlDataReader dr = SqlCmd.ExecuteReader();
                    ArrayList items = new ArrayList();
                    while (dr.Read())
                    {
                        // Each row becomes an Item that pairs the trimmed name with the trimmed
                        // primary key; the same name also goes into the autocomplete source.
                        Item item = new Item(dr[0].ToString().Trim(' '), dr[1].ToString().Trim(' '));
                        source.Add(dr[0].ToString().Trim(' '));
                        items.Add(item);
                    }

                    // With ValueMember "ID", SelectedValue yields the Item's key, and
                    // comboBox1_SelectionChangeCommitted passes that key as the hierarchy filter.
                    this.cbForesty.DataSource = items;
                    this.cbForesty.DisplayMember = "name";
                    this.cbForesty.ValueMember = "ID";

                    this.cbForesty.AutoCompleteCustomSource = source;
                    // With AutoCompleteMode.None the custom source is attached, but no suggestions
                    // are offered while typing.
                    this.cbForesty.AutoCompleteMode = AutoCompleteMode.None;
                    this.cbForesty.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    dr.Close();
                }
            }
            catch (NpgsqlException ex)
            {
                if (ex != null)
                    MessageBox.Show(ex.Message);
            }

            // Creates the NamesTax collection on first use and points list at it; when the setting
            // already exists, list keeps its own empty collection.
            if (ZaldeTro.Properties.Settings.Default.NamesTax == null)
            {
                ZaldeTro.Properties.Settings.Default.NamesTax = new StringCollection();
                list = ZaldeTro.Properties.Settings.Default.NamesTax;
            }
 
            // Called directly with a null EventArgs to fill districts and quarters for whichever
            // forestry the binding selected first; the handler never reads its arguments.
            comboBox1_SelectionChangeCommitted(this, null);

            // The summed heights become the fixed height of flowLayoutPanel1, so this panel is
            // sized once here and does not follow later visibility changes.
            height = panel4.Height + panel5.Height + panel6.Height + panel7.Height + panel7.Height + panel8.Height + panel9.Height + panel10.Height + panel11.Height + panel12.Height + panel13.Height + panel14.Height + panel15.Height;
            flowLayoutPanel1.Height = height;
            // Конец заполнения комбобоксов в первой вкладке

            try
            {
                string val = "";
                
                using (NpgsqlConnection Conn = new NpgsqlConnection(ConnStr))
                {
                    // Проверка заполнения базы информации о вырубке у выделов
                    Conn.Open();
                    // Counts actual taxation rows that have year_of_cutting filled; the Вырубка
                    // section is offered only when that count is not zero.
                    SqlCmd = new NpgsqlCommand("select count(*) from t_taxationisolated where year_of_cutting is not null and actual = '1' ", Conn);
                    NpgsqlDataReader dr = SqlCmd.ExecuteReader();
                    while (dr.Read())
                    {
                        val = dr[0].ToString().Trim(' ');
                    }

                    // val is compared as text, so the section stays hidden only when the count's
                    // string form is exactly "0".
                    if (val != "0")
                    {
                        // Created as a local, unlike the chbMaket fields, so only its own lambda
                        // can reach it.
                        CheckBox chbCutting = new CheckBox()
                        {
                            Location = new System.Drawing.Point(12, 5),
                            Text = "Вырубка",
                            AutoSize = true,
                            Tag = "1"
                        };

                        // The Tag string identifies the section to VisMaket and InVisMaket.
                        // Checking this box passes "1" to VisMaket, and unchecking passes the same
                        // "1" to InVisMaket.
                        chbCutting.CheckedChanged += (sender1, e1) =>
                        {
                            if (chbCutting.Checked)
                            {
                                VisMaket(chbCutting.Tag.ToString());
                            }
                            else
                            {
                                InVisMaket(chbCutting.Tag.ToString());
                            }
                        };

                        pMaket1.Visible = true;
                        // h grows by the height of each panel shown. For example, if only pMaket1
                        // and pMaket3 are shown, flowMaketPanel ends up as tall as those two
                        // together.
                        h += pMaket1.Height;
                        pMaket1.Controls.Add(chbCutting);
                    }
                    dr.Close();

                    // проверка заполнения базы информации о макетах
                    SqlCmd = new NpgsqlCommand("SELECT count(isolat) FROM public.t_11_forest_plantations where isolat is not null", Conn);
                    // The same probe repeats for each data table: count the rows whose isolat is
                    // set, and add the section checkbox only if the count is not zero. All readers
                    // share one open connection, and Npgsql allows one open reader per connection,
                    // so each dr.Close() must run before the next ExecuteReader.
                    dr = SqlCmd.ExecuteReader();
                    // count always returns exactly one row, so val is overwritten with this
                    // table's count and never carries over the previous table's value.
                    while (dr.Read())
                        val = dr[0].ToString().Trim(' ');

                    if (val != "0")
                    {
                        // Replaces the placeholder field with the real box. The handler reads the
                        // field rather than a local, so it acts on this instance as long as the
                        // field is not reassigned.
                        chbMaket11 = new CheckBox()
                            {
                                Location = new System.Drawing.Point(12, 5),
                                Text = "Культуры",
                                AutoSize = true,
                                Tag = "2"
                            };

                        // Tag "2" ties this box to its section in VisMaket and InVisMaket.
                        chbMaket11.CheckedChanged += delegate(object sen, EventArgs e1)
                            {
                                if (chbMaket11.Checked)
                                {
                                    VisMaket(chbMaket11.Tag.ToString());
                                }
                                else
                                {
                                    InVisMaket(chbMaket11.Tag.ToString());
                                }
                            };

                        // A panel stays hidden unless its probe found data, so users see only
                        // sections that can match something.
                        pMaket2.Visible = true;
                        h += pMaket2.Height;
                        pMaket2.Controls.Add(chbMaket11);
                        
                    }
                    dr.Close();

                    // t_12_damage_of_plantations
                    SqlCmd = new NpgsqlCommand("SELECT count(isolat) FROM public.t_12_damage_of_plantations where isolat is not null;", Conn);
                    dr = SqlCmd.ExecuteReader();
                    while (dr.Read())
                        val = dr[0].ToString().Trim(' ');

                    if (val != "0")
                    {
                        // Tag "3" selects the plantation-damage section.
                        chbMaket12 = new CheckBox()
                        {
                            Location = new System.Drawing.Point(12, 5),
                            Text = "Повреждения насаждения",
                            AutoSize = true,
                            Tag = "3"
                        };

                        chbMaket12.CheckedChanged += (sender1, e1) =>
                        {
                            if (chbMaket12.Checked)
                            {
                                VisMaket(chbMaket12.Tag.ToString());

                            }
                            else
                            {
                                InVisMaket(chbMaket12.Tag.ToString());
                            }
                        };

                        pMaket3.Visible = true;
                        h += pMaket3.Height;
                        pMaket3.Controls.Add(chbMaket12);

                    }
                    dr.Close();

                    // t_13_linar_objects
                    SqlCmd = new NpgsqlCommand("SELECT count(isolat) FROM public.t_13_linar_objects where isolat is not null ;", Conn);
                    // Probes linear objects the same way; a zero count leaves pMaket4 hidden and
                    // chbMaket13 as the unplaced placeholder.
                    dr = SqlCmd.ExecuteReader();
                    while (dr.Read())
                        val = dr[0].ToString().Trim(' ');

                    if (val != "0")
                    {
                        // Tag "4" pairs with pMaket4, keeping the tag and panel numbers in step as
                        // in the boxes above.
                        chbMaket13 = new CheckBox()
                        {
                            Location = new System.Drawing.Point(12, 5),
                            Text = "Земли линейного протяжения",
                            AutoSize = true,
                            Tag = "4"
                        };

                        chbMaket13.CheckedChanged += (sender1, e1) =>
                        {
                            if (chbMaket13.Checked)
                            {
                                VisMaket(chbMaket13.Tag.ToString());

                            }
                            else
                            {
                                InVisMaket(chbMaket13.Tag.ToString());
                            }
                        };

                        pMaket4.Visible = true;
                        h += pMaket4.Height;
                        pMaket4.Controls.Add(chbMaket13);

                    }
                    dr.Close();

                    // t_17_farmland
                    SqlCmd = new NpgsqlCommand("SELECT count(isolat) FROM public.t_17_farmland where isolat is not null ;", Conn);
                    dr = SqlCmd.ExecuteReader();
                    while (dr.Read())
                        val = dr[0].ToString().Trim(' ');

                    if (val != "0")
                    {
                        // Tag "5" pairs with pMaket5.
                        chbMaket17 = new CheckBox()
                        {
                            Location = new System.Drawing.Point(12, 5),
                            Text = "Угодья",
                            AutoSize = true,
                            Tag = "5"
                        };

                        chbMaket17.CheckedChanged += (sender1, e1) =>
                        {
                            if (chbMaket17.Checked)
                                VisMaket(chbMaket17.Tag.ToString());
                            else
                                InVisMaket(chbMaket17.Tag.ToString());

                        };

                        pMaket5.Visible = true;
                        h += pMaket5.Height;
                        pMaket5.Controls.Add(chbMaket17);

                    }
                    dr.Close();

                    // t_19_swamp
                    SqlCmd = new NpgsqlCommand("SELECT count(isolat) FROM public.t_19_swamp where isolat is not null ;", Conn);
                    dr = SqlCmd.ExecuteReader();
                    while (dr.Read())
                        val = dr[0].ToString().Trim(' ');

                    if (val != "0")
                    {
                        // Tag "6" pairs with pMaket6; checking this box passes "6" to VisMaket.
                        chbMaket19 = new CheckBox()
                        {
                            Location = new System.Drawing.Point(12, 5),
                            Text = "Болота",
                            AutoSize = true,
                            Tag = "6"
                        };

                        chbMaket19.CheckedChanged += (sender1, e1) =>
                        {
                            if (chbMaket19.Checked)
                                VisMaket(chbMaket19.Tag.ToString());
                            else
                                InVisMaket(chbMaket19.Tag.ToString());

                        };

                        pMaket6.Visible = true;
                        h += pMaket6.Height;
                        pMaket6.Controls.Add(chbMaket19);

                    }

                    dr.Close();

                    // t_23_features_of_isolated
                    SqlCmd = new NpgsqlCommand("SELECT count(isolat) FROM public.t_23_features_of_isolated where isolat is not null ;", Conn);
                    dr = SqlCmd.ExecuteReader();
                    while (dr.Read())
                        val = dr[0].ToString().Trim(' ');

                    if (val != "0")
                    {
                        // Tag "8" pairs with pMaket8. Tags and panels here match by number, and no
                        // box built in this method uses "7".
                        chbMaket23 = new CheckBox()
                        {
                            Location = new System.Drawing.Point(12, 5),
                            Text = "Особенности",
                            AutoSize = true,
                            Tag = "8"
                        };

                        chbMaket23.CheckedChanged += (sender1, e1) =>
                        {
                            if (chbMaket23.Checked)
                                VisMaket(chbMaket23.Tag.ToString());
                            else
                                InVisMaket(chbMaket23.Tag.ToString());

                        };

                        pMaket8.Visible = true;
                        h += pMaket8.Height;
                        pMaket8.Controls.Add(chbMaket23);

                    }

                    dr.Close();
                }

                // Applied once, after all probes, so the maket panel fits exactly the sections
                // shown; if no table had data, h stays 0 and the panel collapses.
                flowMaketPanel.Height = h;

            }
            catch (NpgsqlException n3)
            {
                if (n3 != null)
                    MessageBox.Show(n3.Message);
            }
        }        




        #region События первой вкладки

        // ФГУ
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Loads the districts whose hierarchy equals the selected forestry's key, then
            // refreshes the quarter list for whichever district the new binding selects. When no
            // forestry is selected, an empty string is sent as the parameter.
            try
            {
                using (NpgsqlConnection Conn = new NpgsqlConnection(ConnStr))
                {
                    Conn.Open();

                    // hierarchy is cast to text so it can be compared with the string form of
                    // SelectedValue.
                    SqlCmd = new NpgsqlCommand("select name,primarykey from t_Foresty where hierarchy::text=@hierarchy and actual='1' order by name", Conn);
                    SqlCmd.Parameters.AddWithValue("hierarchy", cbForesty.SelectedValue == null ? "" : cbForesty.SelectedValue.ToString());
                    NpgsqlDataReader dr = SqlCmd.ExecuteReader();
                    ArrayList items = new ArrayList();
                    while (dr.Read())
                    {
                        Item item = new Item(dr[0].ToString().Trim(' '), dr[1].ToString().Trim(' '));
                        items.Add(item);
                    }

                    this.cbDistForesty.DataSource = items;
                    this.cbDistForesty.DisplayMember = "name";
                    this.cbDistForesty.ValueMember = "ID";

                    dr.Close();

                    // Chained here so the quarter list always follows the district list just
                    // bound; passing nulls is fine because the handler ignores its arguments.
                    comboBox2_SelectionChangeCommitted(null, null);
                }
            }
            catch (Exception ex)
            {
                // Every exception is caught, but only PostgreSQL errors are reported; any other
                // exception is swallowed without a message.
                if (ex is NpgsqlException)
                    MessageBox.Show(ex.Message);
            }
        }

        // Лесничество
        private void comboBox2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Clears the quarters first, so a missing district selection or a failed query leaves
            // the list empty rather than showing the previous district's quarters.
            listView1.Items.Clear();
            // ItemChecked is detached while items are rebuilt and reattached at the end, so
            // filling the list does not run listView1_ItemChecked. Because the handler is removed
            // before it is added back, repeated calls do not stack extra subscriptions.
            listView1.ItemChecked -= listView1_ItemChecked;
            if (cbDistForesty.SelectedItem != null)
            {
                try
                {
                    using (NpgsqlConnection Conn = new NpgsqlConnection(ConnStr))
                    {
                        Conn.Open();
                        // Quarters are matched by district key compared as text, limited to actual
                        // rows and ordered by quarter number.
                        SqlCmd = new NpgsqlCommand("select t_ForestQuarter.Number, t_ForestQuarter.primarykey from t_ForestQuarter where t_ForestQuarter.ForestDistrict::text=@district and t_ForestQuarter.actual='1' order by number", Conn);
                        SqlCmd.Parameters.AddWithValue("district", cbDistForesty.SelectedValue == null ? "" : cbDistForesty.SelectedValue.ToString());
                        NpgsqlDataReader dr = SqlCmd.ExecuteReader();
                        ArrayList items = new ArrayList();
                        // BeginUpdate defers repainting until EndUpdate, so adding many quarters
                        // redraws the list once.
                        listView1.BeginUpdate();
                        while (dr.Read())
                        {
                            ListViewItem li = new ListViewItem("Квартал № " + dr[0].ToString().Trim(' '));
                            // The tag keeps the quarter's primary key as a string, while the
                            // visible text holds only the trimmed number after the "Квартал № "
                            // prefix.
                            li.Tag = dr[1].ToString();
                            listView1.Items.Add(li);
                        }
                        listView1.EndUpdate();

                        // Counters restart at zero and label12 shows the total; with 42 quarters
                        // it reads " из 42".
                        label16.Visible = true;
                        label16.Text = "0";
                        label11.Visible = true;
                        label12.Visible = true;
                        label13.Visible = true;
                        label12.Text = " из " + listView1.Items.Count.ToString();
                        label13.Text = "0";
                        dr.Close();
                    }
                }
                catch (Exception ex)
                {
                    if (ex is NpgsqlException)
                        MessageBox.Show(ex.Message);
                }
            }
            // Reattached outside the if, so the handler is restored even when no district is
            // selected or the query failed.
            listView1.ItemChecked += listView1_ItemChecked;
        }
        #endregion

        #region Вкладка параметры квартала

        #region Скрытие и открытие параметров
        // Родительский чекбокс
        private void parent_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the parent checkboxes: the sender's Tag tells VisGB or InVisGB which group
            // to act on, so every parent box needs a Tag set.
            CheckBox box = sender as CheckBox;
            if (box.Checked)
            {
                VisGB(box.Tag.ToString());
            }
            else
            {
                InVisGB(box.Tag.ToString());
            }
        }

        // Прими изменении состояния галочки "преобладающая порода"
        private void chb_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = sender as CheckBox;

            // A new Breed is built over the first-breed row's text boxes and labels on every
            // change, so the form keeps no Breed between events. The box's Tag is passed through
            // to Visible or InVisible.
            Breed breed = new Breed(mtbNumberBreed, mtbRateFormula, mtbAgeBreed1, mtbAgeBreed2, mtbHeightBreed1, mtbHeightBree2, mtbDiametrBreed1, mtbDiametrBreed2, mtbClassMarket, label18, label19, label20);

            if (box.Checked)
            {
                breed.Visible(box.Tag.ToString());
            }
            else
            {

                breed.InVisible(box.Tag.ToString());
            }
        }

        // Приизменении состояния галочки "вторая порода"
        private void chb1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = sender as CheckBox;

            // Same pattern for the second breed row, with its controls passed in the same argument
            // order as the first row.
            Breed breed = new Breed(maskedTextBox32, maskedTextBox31, maskedTextBox30, maskedTextBox29, maskedTextBox28, maskedTextBox26, maskedTextBox27, maskedTextBox25, maskedTextBox24, label25, label24, label23);

            if (box.Checked)
            {
                breed.Visible(box.Tag.ToString());
            }
            else
            {
                breed.InVisible(box.Tag.ToString());
            }
        }

        // Прими изменении состояния галочки "третья порода"
        private void chb2_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = sender as CheckBox;

            // Third breed row; only the set of text boxes and labels differs from the handlers
            // above.
            Breed breed = new Breed(maskedTextBox51, maskedTextBox50, maskedTextBox49, maskedTextBox48, maskedTextBox47, maskedTextBox45, maskedTextBox46, maskedTextBox44, maskedTextBox43, label32, label31, label30);

            if (box.Checked)
            {
                breed.Visible(box.Tag.ToString());
            }
            else
            {
                breed.InVisible(box.Tag.ToString());
            }
        }

        // Прими изменении состояния галочки "четвертая порода"
        private void chb3_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = sender as CheckBox;

            // Fourth breed row, same order of controls.
            Breed breed = new Breed(maskedTextBox70, maskedTextBox69, maskedTextBox68, maskedTextBox67, maskedTextBox66, maskedTextBox64, maskedTextBox65, maskedTextBox63, maskedTextBox62, label39, label38, label37);

            if (box.Checked)
            {
                breed.Visible(box.Tag.ToString());
            }
            else
            {
                breed.InVisible(box.Tag.ToString());
            }
        }

        // Прими изменении состояния галочки "пятая порода"
        private void chb4_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = sender as CheckBox;
            // Fifth breed row, same order of controls.
            Breed breed = new Breed(maskedTextBox85, maskedTextBox84, maskedTextBox83, maskedTextBox82, maskedTextBox81, maskedTextBox79, maskedTextBox80, maskedTextBox74, maskedTextBox73, label44, label43, label40);

            if (box.Checked)
            {
                breed.Visible(box.Tag.ToString());
            }
            else
            {
                breed.InVisible(box.Tag.ToString());
            }
        }

        // Приизменении состояния галочки "шестая порода"
        private void chb5_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = sender as CheckBox;
            // Sixth breed row, same order of controls.
            Breed breed = new Breed(maskedTextBox104, maskedTextBox103, maskedTextBox102, maskedTextBox101, maskedTextBox100, maskedTextBox98, maskedTextBox99, maskedTextBox97, maskedTextBox96, label51, label50, label49);
            if (box.Checked)
            {
                breed.Visible(box.Tag.ToString());
            }
            else
            {
                breed.InVisible(box.Tag.ToString());
            }
        }

        // Приизменении состояния галочки "седьмая порода"
        private void chb6_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = sender as CheckBox;
            // Seventh breed row, same order of controls.
            Breed breed = new Breed(maskedTextBox119, maskedTextBox118, maskedTextBox117, maskedTextBox116, maskedTextBox115, maskedTextBox113, maskedTextBox114, maskedTextBox112, maskedTextBox111, label56, label55, label54);

            if (box.Checked)
            {
                breed.Visible(box.Tag.ToString());
            }
            else
            {
                breed.InVisible(box.Tag.ToString());
            }
        }
        #endregion

        // При изменениии состояния галочки Порода
        private void chbBreed_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = sender as CheckBox;

            // Offers only species that occur in t_breed_wood_floor, distinct by short title; the
            // same query feeds all seven breed rows.
            string query = "SELECT distinct shorttitle as name, t_forestspecies.primarykey  FROM public.t_forestspecies left join t_breed_wood_floor ON t_forestspecies.primarykey = t_breed_wood_floor.forestspecies  WHERE  t_ForestSpecies.actual='1' and t_breed_wood_floor.forestspecies is not null order by shorttitle";
            if (box.Checked)
            {
                // Tags "1" to "7" pick the breed row's combo; for example, Tag "3" shows comboBox8
                // and fills it. A box with any other tag changes nothing.
                switch (box.Tag.ToString())
                {
                    case "1":
                        cbBreed.Visible = true;
                        queryCombobox(query, cbBreed);
                        break;
                    case "2":
                        comboBox5.Visible = true;
                        queryCombobox(query, comboBox5);
                        break;
                    case "3":
                        comboBox8.Visible = true;
                        queryCombobox(query, comboBox8);
                        break;
                    case "4":
                        comboBox11.Visible = true;
                        queryCombobox(query, comboBox11);
                        break;
                    case "5":
                        comboBox14.Visible = true;
                        queryCombobox(query, comboBox14);
                        break;
                    case "6":
                        comboBox17.Visible = true;
                        queryCombobox(query, comboBox17);
                        break;
                    case "7":
                        comboBox20.Visible = true;
                        queryCombobox(query, comboBox20);
                        break;
                }
            }
            else
            {
                // Unchecking only hides the combo; its items and selection stay until the box is
                // checked again and the combo is refilled.
                switch (box.Tag.ToString())
                {
                    case "1":
                        cbBreed.Visible = false;
                        break;
                    case "2":
                        comboBox5.Visible = false;
                        break;
                    case "3":
                        comboBox8.Visible = false;
                        break;
                    case "4":
                        comboBox11.Visible = false;
                        break;
                    case "5":
                        comboBox14.Visible = false;
                        break;
                    case "6":
                        comboBox17.Visible = false;
                        break;
                    case "7":
                        comboBox20.Visible = false;
                        break;
                }
            }
        }

        // При изменениии состояния галочки Происхождение
        private void chbOrigin_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = sender as CheckBox;

            // Unlike the breed query, this one lists every actual origin, whether or not any
            // taxation row uses it.
            string query = "SELECT name, primarykey FROM public.t_origin where t_origin.actual = '1'  order by name;";
            if (box.Checked)
            {
                // Same tag-to-row mapping as chbBreed_CheckedChanged: Tag "1" uses cbOrigin, and
                // "2" to "7" use comboBox4 up to comboBox19 in steps of three.
                switch (box.Tag.ToString())
                {
                    case "1":
                        cbOrigin.Visible = true;
                        queryCombobox(query, cbOrigin);
                        break;
                    case "2":
                        comboBox4.Visible = true;
                        queryCombobox(query, comboBox4);
                        break;
                    case "3":
                        comboBox7.Visible = true;
                        queryCombobox(query, comboBox7);
                        break;
                    case "4":
                        comboBox10.Visible = true;
                        queryCombobox(query, comboBox10);
                        break;
                    case "5":
                        comboBox13.Visible = true;
                        queryCombobox(query, comboBox13);
                        break;
                    case "6":
                        comboBox16.Visible = true;
                        queryCombobox(query, comboBox16);
                        break;
                    case "7":
                        comboBox19.Visible = true;
                        queryCombobox(query, comboBox19);
                        break;
                }
            }
            else
            {
                switch (box.Tag.ToString())
                {
                    case "1":
                        cbOrigin.Visible = false;
                        break;
                    case "2":
                        comboBox4.Visible = false;
                        break;
                    case "3":
                        comboBox7.Visible = false;
                        break;
                    case "4":
                        comboBox10.Visible = false;
                        break;
                    case "5":
                        comboBox13.Visible = false;
                        break;
                    case "6":
                        comboBox16.Visible = false;
                        break;
                    case "7":
                        comboBox19.Visible = false;
                        break;
                }
            }
        }

        // Площадь 
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (chbArea.Checked)
            {
                // displayMaskedTextBox shows the label and the from/to boxes together; hiding is
                // done control by control in the else branch.
                displayMaskedTextBox(label4, mtbArea1, mtbArea2);
            }
            else
            {
                label4.Visible = false;
                mtbArea1.Visible = false;
                mtbArea2.Visible = false;
            }
        }

        // Класс бонитета
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (chbBonability.Checked)
            {
                cbBonability.Visible = true;
                // Items[0] needs at least one entry in the designer-filled list; an empty list
                // would throw ArgumentOutOfRangeException here.
                cbBonability.SelectedItem = cbBonability.Items[0];
            }
            else
            {
                cbBonability.Visible = false;
            }
        }

        // Запас на 1 га
        private void chbStockCom_CheckedChanged(object sender, EventArgs e)
        {
            if (chbStockCom.Checked)
            {
                // Shows the label and the two bound boxes for the stock range.
                displayMaskedTextBox(label6, mtbStockCom1, mtbStockCom2);
            }
            else
            {
                label6.Visible = false;
                mtbStockCom1.Visible = false;
                mtbStockCom2.Visible = false;
            }
        }

        // Группа возраста
        private void cbGroupOfAge_CheckedChanged(object sender, EventArgs e)
        {
            if (chbGroupOfAge.Checked)
            {
                cbGroupOfAge.Visible = true;
                // Preselects the first age group so that a value is always chosen while the combo
                // is visible.
                cbGroupOfAge.SelectedItem = cbGroupOfAge.Items[0];
            }
            else
            {
                cbGroupOfAge.Visible = false;
            }
        }

        // Преобладающая порода
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (chbPredominBreed.Checked)
            {
                cbPredominBreed.Visible = true;
                // Offers only species that appear as the predominant breed in taxation rows, so
                // every choice can match at least one row.
                queryCombobox("select distinct t_ForestSpecies.name,t_ForestSpecies.primarykey from t_ForestSpecies left join t_TaxationIsolated ON t_TaxationIsolated.predominantbreed = t_ForestSpecies.primarykey  where t_ForestSpecies.actual='1' and t_TaxationIsolated.predominantbreed  is not null order by name ", cbPredominBreed);
            }
            else
            {
                cbPredominBreed.Visible = false;
            }
        }

        // Категория земель
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            if (chbCatOfLand.Checked)
            {
                cbCatOfLand.Visible = true;
                // Lists only land categories that taxation rows use; the extra true argument is
                // passed through to queryCombobox.
                queryCombobox("select distinct t_land_category.name, t_land_category.primarykey from t_land_category left join t_TaxationIsolated ON t_TaxationIsolated.land_category = t_land_category.primarykey where  t_land_category.actual='1' and t_TaxationIsolated.land_category  is not null order by name", cbCatOfLand, true);
            }
            else
            {
                cbCatOfLand.Visible = false;
            }
        }

        // Группа лесов
        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            if (chbForestGroup.Checked)
            {
                cbForestGroup.Visible = true;
                try
                {
                    // The forest groups are built in code with IDs "1" to "25" as strings, not
                    // read from the database. AddRange appends to whatever the combo already
                    // holds.
                    cbForestGroup.Items.AddRange(new object[] { new Item("Всего лесов", "1"), new Item("Защитные леса", "2"), new Item("Леса, расположенные на особо охраняемых природных территориях", "3"), new Item("Леса, расположенные в водоохранных зонах", "4"), new Item("Леса,выполняющие функции защиты природных и иных обьектов", "5"), new Item("Леса, расположенные в 1 и 2 поясах зон санитарной охраны источников питьевого и хозяйсвтенно-бытового водоснабжения", "6"), new Item("Защитные полосы лесов,расположенные вдоль ж\\д и а\\д ", "7"), new Item("Лесопарковые зоны", "8"), new Item("Леса, расположенные в 1,2 и 3 зонах округов санитарной(горно-санитарной) охраны лечебно-оздоровительных местностей и курортов", "9"), new Item("Ценные леса", "10"), new Item("Государственные защитные лесные полосы", "11"), new Item("Запретные полосы лесов вдоль водных объектов", "12"), new Item("Нерестоохранные полосы лесов", "13"), new Item("Леса,имеющие научное или историческое значение", "14"), new Item("Леса, расположенные в пустынных, полупустынных, лесостепных, лесотундровых зонах, степях, горах", "15"), new Item("Эксплуатационные леса", "16"), new Item("Резервные леса", "17"), new Item("Зеленые зоны", "18"), new Item("Городские леса", "19"), new Item("Противоэрозионные леса", "20"), new Item("Орехово-промысловые зоны", "21"), new Item("Лесные плодовые насаждения", "22"), new Item("Особо ценные леса", "23"), new Item("Заповедные лесные участки", "24"), new Item("Леса заповедников", "25") });
                    cbForestGroup.DisplayMember = "name";
                    cbForestGroup.ValueMember = "ID";
                }
                catch (Exception ex)
                {
                    if (ex is NpgsqlException)
                        MessageBox.Show(ex.Message);
                }
            }
            else
            {
                cbForestGroup.Visible = false;
            }
        }

        // Мероприятия
        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMeasure.Checked)
            {
                cbMeasure.Visible = true;
                // Offers only kinds of work that occur in economic measures for isolated sections.
                queryCombobox("select distinct t_KindOfWork.name,t_KindOfWork.primarykey from t_KindOfWork left join t_economicmeasuresisolated ON t_economicmeasuresisolated.kind = t_KindOfWork.primarykey where t_KindOfWork.actual='1' and t_economicmeasuresisolated.kind is not null  order by name", cbMeasure, true);
                // The stored fragment left-joins measures on Isolated equal to the taxation
                // primary key, then joins the kind of work, so filtering by measure also needs
                // this fragment.
                meas = " left join t_EconomicMeasuresIsolated on t_EconomicMeasuresIsolated.Isolated=t_TaxationIsolated.primaryKey  left join t_KindOfWork on t_KindOfWork.primaryKey=t_EconomicMeasuresIsolated.Kind";
            }
            else
            {
                cbMeasure.Visible = false;
                meas = "";
            }
        }

        // Класс возраста
        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            if (chbClassOfAge.Checked)
            {
                // Shows the label and the from/to boxes for the age class range.
                displayMaskedTextBox(label7, mtbchbClassOfAge1, mtbchbClassOfAge2);
            }
            else
            {
                label7.Visible = false;
                mtbchbClassOfAge1.Visible = false;
                mtbchbClassOfAge2.Visible = false;
            }
        }

        // тип лесорастительных условий
        private void checkBox15_CheckedChanged(object sender, EventArgs e)
        {

            if (chbTypeOfForestCond.Checked)
            {
                cbTypeOfForestCond.Visible = true;
                // Restricted to forest condition types that taxation rows use.
                queryCombobox("select distinct t_TypeOfForestConditions.name,t_TypeOfForestConditions.primarykey from t_TypeOfForestConditions left join t_TaxationIsolated ON t_TaxationIsolated.typeofforestconditions = t_TypeOfForestConditions.primarykey where t_TypeOfForestConditions.actual='1'  and t_TaxationIsolated.typeofforestconditions  is not null  order by name", cbTypeOfForestCond);
            }
            else
            {
                cbTypeOfForestCond.Visible = false;
            }
        }

        // Тип леса
        private void checkBox16_CheckedChanged(object sender, EventArgs e)
        {

            if (chbTypeOfForest.Checked)
            {
                cbTypeOfForest.Visible = true;
                // Restricted to forest types that taxation rows use.
                queryCombobox("select distinct t_TypeOfForest.name,t_TypeOfForest.primarykey from t_TypeOfForest left join t_TaxationIsolated ON t_TaxationIsolated.typeofforest = t_TypeOfForest.primarykey where t_TypeOfForest.actual='1' and t_TaxationIsolated.typeofforest  is not null  order by name", cbTypeOfForest);
            }
            else
            {
                cbTypeOfForest.Visible = false;
            }
        }

        // ОЗУ
        private void chbOZY_CheckedChanged(object sender, EventArgs e)
        {
            if (chbOZY.Checked)
            {
                cbOZY.Visible = true;

                // Restricted to special protection areas that taxation rows reference, with the
                // extra true argument passed to queryCombobox.
                queryCombobox("select distinct t_special_protect_area.name,t_special_protect_area.primarykey from t_Special_protect_area left join t_TaxationIsolated ON t_TaxationIsolated.special_protect_area = t_special_protect_area.primarykey where t_special_protect_area.actual='1' and t_TaxationIsolated.special_protect_area  is not null order by name", cbOZY, true);
            }
            else
            {
                cbOZY.Visible = false;
            }
        }

        // Эконом. категория
        private void chbEconomCat_CheckedChanged(object sender, EventArgs e)
        {
            if (chbEconomCat.Checked)
            {
                cbEconomCat.Visible = true;

                // Restricted to economic categories that taxation rows reference.
                queryCombobox("select distinct t_economic_category.name,t_economic_category.primarykey from t_Economic_category left join t_TaxationIsolated ON t_TaxationIsolated.economic_category = t_Economic_category.primarykey  where t_Economic_category.actual='1' and t_TaxationIsolated.economic_category  is not null order by name", cbEconomCat);
            }
            else
            {
                cbEconomCat.Visible = false;
            }
        }
        #endregion
    }
}
