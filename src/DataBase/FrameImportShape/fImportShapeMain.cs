/*
 * Reads every feature of a shapefile and writes its geometry, as WKT, into the shape column of
 * either plot rows or quarter rows, depending on rbPlots. Rows are matched by the NUMBER attribute
 * and the district name; plots are also matched by the QUARTER number through the quarter and
 * district tables. One parameterized command is built per click and reused for every feature, with
 * only the parameter values changing. The summed affected-row counts are reported against the
 * feature count, and any exception is shown in a message box.
 */
using System;
using System.Windows.Forms;
using NetTopologySuite.Features;
using NetTopologySuite.IO.Esri;
using Npgsql;
using NpgsqlTypes;

namespace ZaldeTro.DataBase.FrameImportShape
{
    /// <summary>Загрузка геометрии кварталов или выделов из shape-файла.
    /// Атрибуты объекта: DISTRICT - участковое лесничество (имя), QUARTER - номер квартала (для выделов), NUMBER - номер квартала или выдела</summary>
    public partial class fImportShapeMain : Form
    {
        public fImportShapeMain()
        {
            InitializeComponent();
        }

        private void bBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                tbFile.Text = openFileDialog1.FileName;
        }

        private void bImport_Click(object sender, EventArgs e)
        {
            try
            {
                Feature[] features = Shapefile.ReadAllFeatures(tbFile.Text);
                int count = 0;
                using (NpgsqlConnection connection = new NpgsqlConnection(Data.ConStr))
                {
                    connection.Open();
                    // rbPlots is read separately here, at parameter creation and in the loop. All
                    // three reads must agree, otherwise @quarter is either left out of the command
                    // or added with no use.
                    NpgsqlCommand command = new NpgsqlCommand(rbPlots.Checked
                        ? "update t_taxationisolated set shape = st_geomfromtext(@wkt) where number = @number and forestquarter in " +
                          "(select q.primarykey from t_forestquarter q join t_foresty d on q.forestdistrict = d.primarykey where q.number = @quarter and d.name = @district)"
                        : "update t_forestquarter set shape = st_geomfromtext(@wkt) where number = @number and forestdistrict in " +
                          "(select primarykey from t_foresty where name = @district)", connection);
                    command.Parameters.Add("wkt", NpgsqlDbType.Text);
                    command.Parameters.Add("number", NpgsqlDbType.Integer);
                    command.Parameters.Add("district", NpgsqlDbType.Varchar);
                    if (rbPlots.Checked) command.Parameters.Add("quarter", NpgsqlDbType.Integer);
                    foreach (Feature feature in features)
                    {
                        command.Parameters["wkt"].Value = feature.Geometry.AsText();
                        // A NUMBER or QUARTER value that does not convert to an integer throws and
                        // ends the loop. Features written before that stay written, because no
                        // transaction wraps the loop.
                        command.Parameters["number"].Value = Convert.ToInt32(feature.Attributes["NUMBER"]);
                        command.Parameters["district"].Value = Convert.ToString(feature.Attributes["DISTRICT"]);
                        if (rbPlots.Checked) command.Parameters["quarter"].Value = Convert.ToInt32(feature.Attributes["QUARTER"]);
                        // Each call adds the number of rows it updated. A feature with no matching
                        // row adds 0, and one that matches several rows adds more than 1. With 10
                        // features and 2 unmatched, the status reads 8 of 10.
                        count += command.ExecuteNonQuery();
                    }
                }
                lStatus.Text = "Обновлено объектов: " + count + " из " + features.Length;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
    }
}
