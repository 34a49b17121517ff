/*
 * Turns the rows of the species grid into stored records each time focus leaves it. One handler
 * does the work in order. It fills blank cells and checks size limits, collecting messages in a
 * string and clearing the form-level isValid flag. It then sums the coefficients of the two type
 * groups and stops with a warning unless they total 10. When the limits passed, it ranks the rows
 * into the order column and inserts or updates each row in PostgreSQL through Npgsql. The combo
 * column's DisplayMember is switched between "TYPE" and "CODE" to read group labels and species
 * codes, so it is saved first and restored on every exit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using System.Runtime.InteropServices;  
using Tob.Controls;
using System.Data.SQLite;
using System.Data.SqlTypes;
using Microsoft.CSharp;
using System.CodeDom.Compiler;

namespace ZaldeTro
{
    public partial class TaxIsolform : Form
    {
        /// <summary>
        /// Runs when focus leaves the species grid. It fills blank ages and coefficients, checks the
        /// limits and the share total, ranks the rows into the order column, then writes every row
        /// to t_breed_wood_floor. The isValid field is reset here, so its value always reflects the
        /// latest pass through this handler.
        /// </summary>
        private void dgvBreed_Leave(object sender, EventArgs e)
        {
            // Only the size and ratio checks below clear this flag. A wrong coefficient total
            // returns early without touching it, so after that return the flag still shows the
            // result of the limit checks alone.
            isValid = true;
            // Each failed check appends one line to this text. A row breaking two limits adds two
            // lines, and several rows breaking the same limit repeat that line. The text is shown
            // only at the end, after the coefficient total has passed.
            string messagedatagrid = "Ошибка: ";
            // Carries the last age seen down the grid. A blank age cell takes the age of the
            // nearest row above that has one, or 0 if none does. With ages 40, blank, 60 the
            // middle row becomes 40.
            int age = 0;
            // Every loop in this handler stops at Rows.Count - 1, so the trailing row is never
            // read or saved. This loop must run before the others, because they parse the age and
            // coefficient cells it fills.
            for (int lp = 0; lp < dgvBreed.Rows.Count - 1; lp++)
            {
                // Only a non-empty age updates the carried value, so a typed 0 is kept and is also
                // carried to blank rows below it. A non-numeric age text makes Convert.ToInt32
                // throw a FormatException, which leaves the handler before anything is saved.
                if (dgvBreed.Rows[lp].Cells[dgvtbAge.Name].Value != null && dgvBreed.Rows[lp].Cells[dgvtbAge.Name].Value.ToString().Length > 0)
                    age = Convert.ToInt32(dgvBreed.Rows[lp].Cells[dgvtbAge.Name].Value.ToString());
                else
                    dgvBreed.Rows[lp].Cells[dgvtbAge.Name].Value = age;
                // A blank coefficient is a share of 0, which the ranking below orders last.
                if (Convert.ToString(dgvBreed.Rows[lp].Cells[dgvtbCoeff.Name].Value) == "")
                    dgvBreed.Rows[lp].Cells[dgvtbCoeff.Name].Value = "0";
                // A cleared height or diameter cell holds "" and reads as null, that is 0, below.
                if (Convert.ToString(dgvBreed.Rows[lp].Cells[dgvtbHeight.Name].Value) == "")
                    dgvBreed.Rows[lp].Cells[dgvtbHeight.Name].Value = null;
                if (Convert.ToString(dgvBreed.Rows[lp].Cells[dgvtbDiametr.Name].Value) == "")
                    dgvBreed.Rows[lp].Cells[dgvtbDiametr.Name].Value = null;
            }

            // Checks every data row against fixed limits without stopping at the first failure.
            // Convert.ToInt32 turns a null cell into 0, so a row without height or diameter passes
            // the size limits and, by the guards below, both ratio checks.
            for (int lp = 0; lp < dgvBreed.Rows.Count - 1; lp++)
            {
                // The limits are strict. An age of exactly 200, a diameter of 80 or a height of 30
                // passes, while 201, 81 or 31 fails.
                if (Convert.ToInt32(dgvBreed.Rows[lp].Cells[dgvtbAge.Name].Value) > 200)
                {
                    isValid = false;
                    messagedatagrid = messagedatagrid + "Возраст породы больше 200  лет;" + Environment.NewLine;
                }
                if (Convert.ToInt32(dgvBreed.Rows[lp].Cells[dgvtbDiametr.Name].Value) > 80)
                {
                    isValid = false;
                    messagedatagrid = messagedatagrid + "Диаметр больше 80 см;" + Environment.NewLine;
                }
                if (Convert.ToInt32(dgvBreed.Rows[lp].Cells[dgvtbHeight.Name].Value) > 30)
                {
                    isValid = false;
                    messagedatagrid = messagedatagrid + "Высота больше 30 м;" + Environment.NewLine;
                }
                // This is integer division, so the ratio is truncated. Diameter 40 with height 20
                // gives 2 and is rejected. Diameter 39 with height 20 gives 1 and passes. A row
                // without a height has no ratio to check.
                if (Convert.ToInt32(dgvBreed.Rows[lp].Cells[dgvtbHeight.Name].Value) != 0 && Convert.ToInt32(dgvBreed.Rows[lp].Cells[dgvtbDiametr.Name].Value) / Convert.ToInt32(dgvBreed.Rows[lp].Cells[dgvtbHeight.Name].Value) >= 2)
                {
                    isValid = false;
                    messagedatagrid = messagedatagrid + "Соотношение диаметр высота более 2;" + Environment.NewLine;
                }
                // The same truncated ratio taken the other way. Height 30 with diameter 15 gives 2
                // and is rejected. A row without a diameter is not checked.
                if (Convert.ToInt32(dgvBreed.Rows[lp].Cells[dgvtbDiametr.Name].Value) != 0 && Convert.ToInt32(dgvBreed.Rows[lp].Cells[dgvtbHeight.Name].Value) / Convert.ToInt32(dgvBreed.Rows[lp].Cells[dgvtbDiametr.Name].Value) >= 2) 
                {
                    isValid = false;
                    messagedatagrid = messagedatagrid + "Соотношение высота диаметр более 2;" + Environment.NewLine;
                }
            }
            // Both totals start at 0 and are filled by the loop below from the coefficient cells,
            // which the first loop made sure hold a number.
            int swood = 0;
            int hwood = 0;
            
            // Saves the combo column's DisplayMember before switching it to "TYPE", under which
            // each combo cell's FormattedValue is its type label. Every exit path restores the
            // saved value: the early return below, the end of the ranking branch and the invalid
            // branch.
            string texdgv = dgvcbBreed.DisplayMember;
            dgvcbBreed.DisplayMember = "TYPE";
            for (int lp = 0; lp < dgvBreed.Rows.Count - 1; lp++)
            {
                // hwood gathers the coefficients of rows labelled "Хвойное" and swood those of
                // rows labelled "Мягколиственное". A row with any other label counts toward
                // neither total. int.Parse cannot meet a null coefficient here, since the first
                // loop turned null and blank into "0", but a non-integer text throws a
                // FormatException.
                if (dgvBreed.Rows[lp].Cells[dgvcbBreed.Name].FormattedValue.ToString() == "Хвойное")                       
                    hwood += int.Parse(dgvBreed.Rows[lp].Cells[dgvtbCoeff.Name].Value.ToString());
                if (dgvBreed.Rows[lp].Cells[dgvcbBreed.Name].FormattedValue.ToString() == "Мягколиственное")
                    swood += int.Parse(dgvBreed.Rows[lp].Cells[dgvtbCoeff.Name].Value.ToString());
            }
            // The total must be exactly 10. With 6 in one group and 3 in the other the sum is 9,
            // so the warning shows and the handler returns before ranking or saving. Both the
            // order column and the stored rows are left as they were.
            if (swood + hwood > 10 || swood + hwood < 10)
            {

                // On this path this warning replaces the limit messages, which are never shown
                // even if some limits also failed.
                MessageBox.Show("Сумма Коэффицентов не равна 10", "Предупреждение");
                // Restored before returning, since DisplayMember still holds "TYPE" from above.
                dgvcbBreed.DisplayMember = texdgv;
                return;
            }


            // Ranking and saving happen only when every row passed all limits; otherwise the
            // collected messages are shown instead.
            if (isValid)
            {
            // Clears every order cell first, because the ranking loops treat a null order as not
            // yet ranked and pick only such rows. Without this, numbers from an earlier pass would
            // keep rows from being ranked again.
            for (int lp = 0; lp < dgvBreed.Rows.Count - 1; lp++)
                dgvBreed.Rows[lp].Cells[dgvtbOrder.Name].Value = null;
            //если хвойное больше -------------------------------и все
            if (hwood >= swood)
            {
                // The group with the larger total is ranked first, and a tie goes to "Хвойное".
                // The counter k runs on through four phases: this group's rows with a positive
                // coefficient, the other group's positive rows, then this group's zero rows and
                // the other group's zero rows. Example: "Хвойное" rows A = 5 and B = 2, a
                // "Мягколиственное" row C = 3 and a "Хвойное" row D = 0 give hwood 7 and swood 3,
                // so A = 1, B = 2, C = 3 and D = 4.
                int k = 1;
                ////Хвойные хвойного
                for (int j = 0; j < dgvBreed.Rows.Count - 1; j++)
                {
                    // всегда последняя строка нулевая поэтому берем Rows.Count-1
                    int im = -1;
                    // Each pass of the j loop scans all rows and picks the best unranked row of
                    // this group, then gives it the next number. This is a selection sort. With n
                    // data rows there are n passes, enough even when every row is in this group.
                    for (int i = 0; i < dgvBreed.Rows.Count - 1; i++)
                    {
                        // A row is a candidate only when its label is this group's and its
                        // coefficient is above 0; zero rows wait for a later phase. Rows with any
                        // other label are never picked in any phase and keep a null order.
                        if (dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString() == "Хвойное"
                            && int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) > 0)
                        {
                            // The else below belongs to the inner if (im < 0). The first unranked
                            // candidate becomes the current best, and each later one is compared
                            // with it.
                            if (dgvBreed.Rows[i].Cells[dgvtbOrder.Name].Value == null)
                                if (im < 0) im = i;
                                else
                                {
                                    // A higher coefficient replaces the current best. When the
                                    // coefficients are equal the species codes decide. If no code
                                    // rule applies, the earlier row stays best, so grid order
                                    // breaks the remaining ties.
                                    if (int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) >
                                        int.Parse(dgvBreed.Rows[im].Cells[dgvtbCoeff.Name].Value.ToString()))
                                    { im = i; }
                                    else if (int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) ==
                                        int.Parse(dgvBreed.Rows[im].Cells[dgvtbCoeff.Name].Value.ToString()))
                                    {
                                        // Switching DisplayMember to "CODE" makes FormattedValue
                                        // return each row's species code for the tie rules. It is
                                        // set back to "TYPE" at the end of this block, because the
                                        // label tests on the following rows of this loop read
                                        // FormattedValue under "TYPE".
                                        dgvcbBreed.DisplayMember = "CODE";
                                        // Each rule lets the candidate replace the current best
                                        // when the candidate has the named code and the best's
                                        // code occurs as a substring of the rule's string. The
                                        // strings shrink step by step, giving the order К, С, Л,
                                        // Е, П. A candidate "С" against a best "Е" wins because
                                        // "ЛЕП" contains "Е". A candidate "Е" against a best "С"
                                        // stays behind because "П" does not contain "С". Codes are
                                        // upper-cased with the invariant culture, so lower-case
                                        // codes match too.
                                        string prioritykod = "СЛЕП";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "К") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        // Only one rule can fire for a given candidate, since each
                                        // rule tests it for a different code, so the order of
                                        // these rules does not change the result.
                                        prioritykod = "ЛЕП";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "С") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ЕП";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "Л") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "П";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "Е") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        dgvcbBreed.DisplayMember = "TYPE";

                                    }
                                }
                        }
                    }
                    // When no unranked candidate remains, im stays -1 and the pass assigns
                    // nothing. This lets the j loop run more passes than the group has rows
                    // without harm.
                    if (im >= 0)
                        if (dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value == null)
                        {
                            // One number is given per pass, to the best remaining row. Within a
                            // group a higher coefficient therefore always gets a smaller number,
                            // and k carries on into the next phase.
                            dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value = k;
                            k++;
                        }
                }
                ////Мяголиственные хвойного
                for (int j = 0; j < dgvBreed.Rows.Count - 1; j++)
                {
                    // всегда последняя строка нулевая поэтому берем Rows.Count-1
                    int im = -1;
                    for (int i = 0; i < dgvBreed.Rows.Count - 1; i++)
                    {
                        // Same selection as the phase above, applied to "Мягколиственное" rows
                        // with a positive coefficient, which are numbered after every positive row
                        // of the first group.
                        if (dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString() == "Мягколиственное"
                            && int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) > 0)
                        {
                            if (dgvBreed.Rows[i].Cells[dgvtbOrder.Name].Value == null)
                                if (im< 0) im = i;
                                else
                                {
                                    if (int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) >
                                        int.Parse(dgvBreed.Rows[im].Cells[dgvtbCoeff.Name].Value.ToString()))
                                    { im = i; }
                                    else if (int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) ==
                                        int.Parse(dgvBreed.Rows[im].Cells[dgvtbCoeff.Name].Value.ToString()))
                                    {
                                        dgvcbBreed.DisplayMember = "CODE";
                                        // Same substring rule with this group's codes: Б ranks
                                        // above ЛП, ЛП above ОЛЧ, ОЛЧ above ОС, and ОС above ОЛС.
                                        // A candidate "ОС" against a best "ОЛС" wins because
                                        // "ОЛСИВД" contains "ОЛС". A candidate "Б" beats a best
                                        // "ОС" because "ЛПОЛЧОСОЛСИВД" contains "ОС".
                                        string prioritykod = "ЛПОЛЧОСОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "Б") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ОЛЧОСОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ЛП") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ОСОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ОЛЧ") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ОС") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ОЛС") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        dgvcbBreed.DisplayMember = "TYPE";

                                    }
                                }
                        }
                    }
                    if (im >= 0)
                        if (dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value == null)
                        {
                            dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value = k;
                            k++;
                        }
                }
                //хвойного по нулевой ценности
                for (int j = 0; j < dgvBreed.Rows.Count - 1; j++)
                {
                    // всегда последняя строка нулевая поэтому берем Rows.Count-1
                    int im = -1;
                    for (int i = 0; i < dgvBreed.Rows.Count - 1; i++)
                    {
                        // Rows with a coefficient of 0 are numbered here, after all positive rows
                        // of both groups. This includes rows whose blank coefficient the first
                        // loop set to "0".
                        if (dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString() == "Хвойное"
                            && int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) == 0)
                        {
                            if (dgvBreed.Rows[i].Cells[dgvtbOrder.Name].Value == null)
                                if (im < 0) im = i;
                                else
                                {
                                    // Every candidate in this phase has coefficient 0, so this
                                    // equality is always true. Only the code rules and grid order
                                    // decide which zero row is numbered next.
                                    if (int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) ==
                                        int.Parse(dgvBreed.Rows[im].Cells[dgvtbCoeff.Name].Value.ToString()))
                                    {
                                        // The same "Хвойное" code order as for positive rows
                                        // decides ties here.
                                        dgvcbBreed.DisplayMember = "CODE";
                                        string prioritykod = "СЛЕП";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "К") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ЛЕП";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "С") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ЕП";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "Л") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "П";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "Е") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        dgvcbBreed.DisplayMember = "TYPE";
                                    }
                                }
                        }
                    }
                    if (im >= 0)
                        if (dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value == null)
                        {
                            dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value = k;
                            k++;
                        }
                }
                //Мягколиственное по нулевой ценности
                for (int j = 0; j < dgvBreed.Rows.Count - 1; j++)
                {
                    // всегда последняя строка нулевая поэтому берем Rows.Count-1
                    int im = -1;
                    for (int i = 0; i < dgvBreed.Rows.Count - 1; i++)
                    {
                        // Last phase of this branch: "Мягколиственное" rows with coefficient 0
                        // take the final numbers, ranked by the same code rules as that group's
                        // positive rows.
                        if (dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString() == "Мягколиственное"
                            && int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) == 0)
                        {
                            if (dgvBreed.Rows[i].Cells[dgvtbOrder.Name].Value == null)
                                if (im < 0) im = i;
                                else
                                {
                                    if (int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) ==
                                        int.Parse(dgvBreed.Rows[im].Cells[dgvtbCoeff.Name].Value.ToString()))
                                    {
                                        dgvcbBreed.DisplayMember = "CODE";
                                        string prioritykod = "ЛПОЛЧОСОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "Б") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ОЛЧОСОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ЛП") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ОСОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ОЛЧ") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ОС") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ОЛС") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        dgvcbBreed.DisplayMember = "TYPE";
                                    }
                                }
                        }
                    }
                    if (im >= 0)
                        if (dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value == null)
                        {
                            dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value = k;
                            k++;
                        }
                }
            }
            else
            {
                //////////если мягколиственное больше
                int k = 1;
                // Reached when swood exceeds hwood. The same four phases run with the groups
                // swapped: "Мягколиственное" positive rows, "Хвойное" positive rows,
                // "Мягколиственное" zero rows, then "Хвойное" zero rows. Example:
                // "Мягколиственное" rows A = 6 and C = 0 with a "Хвойное" row B = 4 give swood 6
                // and hwood 4, so A = 1, B = 2 and C = 3.
                for (int j = 0; j < dgvBreed.Rows.Count-1; j++)
                {
                    // всегда последняя строка нулевая поэтому берем Rows.Count-1
                    int im = -1;
                    for (int i = 0; i < dgvBreed.Rows.Count-1; i++)
                    {
                        // The selection is the same as in the other branch. Only the label tested
                        // changes, and with it the tie-break strings.
                        if (dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString() == "Мягколиственное"
                            && int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) > 0)
                        {
                            if (dgvBreed.Rows[i].Cells[dgvtbOrder.Name].Value == null)
                                if (im < 0) im = i;
                                else
                                {
                                    if (int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) >
                                        int.Parse(dgvBreed.Rows[im].Cells[dgvtbCoeff.Name].Value.ToString()))
                                    { im = i; }
                                    else if (int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) ==
                                        int.Parse(dgvBreed.Rows[im].Cells[dgvtbCoeff.Name].Value.ToString()))
                                    {
                                        dgvcbBreed.DisplayMember = "CODE";
                                        string prioritykod = "ЛПОЛЧОСОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "Б") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ОЛЧОСОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ЛП") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ОСОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ОЛЧ") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ОС") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ОЛС") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        dgvcbBreed.DisplayMember = "TYPE";
                                    }
                                }
                        }
                    }
                    if (im >= 0)
                        if (dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value == null)
                        {
                            dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value = k;
                            k++;
                        }
                }

                ////Хвойные мягколиственного
                for (int j = 0; j < dgvBreed.Rows.Count-1; j++)
                {
                    // всегда последняя строка нулевая поэтому берем Rows.Count-1
                    int im = -1;
                    for (int i = 0; i < dgvBreed.Rows.Count-1; i++)
                    {
                        // Positive "Хвойное" rows are numbered next, continuing from k after the
                        // last positive "Мягколиственное" row.
                        if (dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString() == "Хвойное"
                            && int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) > 0)
                        {
                            if (dgvBreed.Rows[i].Cells[dgvtbOrder.Name].Value == null)
                                if (im < 0) im = i;
                                else
                                {
                                    if (int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) >
                                        int.Parse(dgvBreed.Rows[im].Cells[dgvtbCoeff.Name].Value.ToString()))
                                    { im = i; }
                                    else if (int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) ==
                                        int.Parse(dgvBreed.Rows[im].Cells[dgvtbCoeff.Name].Value.ToString()))
                                    {
                                        dgvcbBreed.DisplayMember = "CODE";
                                        string prioritykod = "СЛЕП";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "К") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ЛЕП";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "С") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ЕП";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "Л") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "П";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "Е") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        dgvcbBreed.DisplayMember = "TYPE";
                                    }
                                }
                        }
                    }
                    if (im >= 0)
                        if (dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value == null)
                        {
                            dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value = k;
                            k++;
                        }
                }
                //Мягколиственное по нулевой ценности
                for (int j = 0; j < dgvBreed.Rows.Count-1; j++)
                {
                    int im = -1;
                    for (int i = 0; i < dgvBreed.Rows.Count-1; i++)
                    {
                        // In this branch zero "Мягколиственное" rows come before zero "Хвойное"
                        // rows, the reverse of the branch above.
                        if (dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString() == "Мягколиственное"
                            && int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) == 0)
                        {
                            if (dgvBreed.Rows[i].Cells[dgvtbOrder.Name].Value == null)
                                if (im < 0) im = i;
                                else
                                {
                                    if (int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) ==
                                        int.Parse(dgvBreed.Rows[im].Cells[dgvtbCoeff.Name].Value.ToString()))
                                    {
                                        dgvcbBreed.DisplayMember = "CODE";
                                        string prioritykod = "ЛПОЛЧОСОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "Б") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ОЛЧОСОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ЛП") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ОСОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ОЛЧ") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ОЛСИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ОС") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ИВД";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "ОЛС") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        dgvcbBreed.DisplayMember = "TYPE";
                                    }
                                }
                        }
                    }
                    if (im >= 0)
                        if (dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value == null)
                        {
                            dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value = k;
                            k++;
                        }
                }
                //хвойные по нулевой ценности
                for (int j = 0; j < dgvBreed.Rows.Count-1; j++)
                {
                    // всегда последняя строка нулевая поэтому берем Rows.Count-1
                    int im = -1;
                    for (int i = 0; i < dgvBreed.Rows.Count-1; i++)
                    {
                        // Zero "Хвойное" rows take the last numbers of this branch.
                        if (dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString() == "Хвойное"
                            && int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) == 0)
                        {
                            if (dgvBreed.Rows[i].Cells[dgvtbOrder.Name].Value == null)
                                if (im < 0) im = i;
                                else
                                {
                                    if (int.Parse(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value.ToString()) ==
                                        int.Parse(dgvBreed.Rows[im].Cells[dgvtbCoeff.Name].Value.ToString()))
                                    {
                                        dgvcbBreed.DisplayMember = "CODE";
                                        string prioritykod = "СЛЕП";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "К") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ЛЕП";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "С") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "ЕП";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "Л") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        prioritykod = "П";
                                        if ((dgvBreed.Rows[i].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant() == "Е") &&
                                            (prioritykod.Contains(dgvBreed.Rows[im].Cells[dgvcbBreed.Name].FormattedValue.ToString().ToUpperInvariant())))
                                        { im = i; }
                                        dgvcbBreed.DisplayMember = "TYPE";
                                    }
                                }
                        }
                    }
                    if (im >= 0)
                        if (dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value == null)
                        {
                            dgvBreed.Rows[im].Cells[dgvtbOrder.Name].Value = k;
                            k++;
                        }
                }
            }
            // Restores the combo column's own DisplayMember now that ranking is done. The save
            // loop below reads cell Value, not FormattedValue, so it does not depend on this
            // setting.
            dgvcbBreed.DisplayMember = texdgv;
            // With exactly one data row plus the trailing row, that row gets order 1, even when
            // its label matched neither group and the ranking left it empty.
            if (dgvBreed.Rows.Count == 2) { dgvBreed.Rows[0].Cells[dgvtbOrder.Name].Value = 1;}
            // age carries over between rows again. However, the first loop already filled every
            // blank age cell, so this loop reads each row's own age.
            age = 0;
                // Each row is written through its own connection, with no shared transaction. An
                // exception on one row leaves the rows before it stored and the rows after it
                // unsaved.
                for (int lp = 0; lp < dgvBreed.Rows.Count - 1; lp++)
                {
                // A row with no key cell value has never been stored and is inserted; a row with a
                // key is updated in place.
                if (dgvBreed.Rows[lp].Cells[dgvtbBreedPrimarykey.Name].Value == null)
                {
                    using (NpgsqlConnection insConnection = new NpgsqlConnection(ConnectionString))
                    {
                        // The connection is opened per row and released by the using block once
                        // that row's command has run.
                        insConnection.Open();
                        if (dgvBreed.Rows[lp].Cells[dgvtbAge.Name].Value != null && dgvBreed.Rows[lp].Cells[dgvtbAge.Name].Value.ToString().Length > 0)
                        {
                            age = Convert.ToInt32(dgvBreed.Rows[lp].Cells[dgvtbAge.Name].Value.ToString());
                        }
                        NpgsqlCommand sqlquery = new NpgsqlCommand("", insConnection);
                        // The new key is made here in the client, not by the database, so it can
                        // be written back to the grid right after the insert.
                        Guid breedPrimarykey = Guid.NewGuid();
                        sqlquery.Parameters.Add("@primarykey", NpgsqlTypes.NpgsqlDbType.Uuid).Value = breedPrimarykey;
                        // Links the record to the wood floor held in СurWoodFloorPrimarykey; the
                        // update path never changes this link.
                        sqlquery.Parameters.Add("@wood_floor", NpgsqlTypes.NpgsqlDbType.Uuid).Value = СurWoodFloorPrimarykey;
                        sqlquery.Parameters.Add("@rate", NpgsqlTypes.NpgsqlDbType.Integer).Value = DbInt(dgvBreed.Rows[lp].Cells[dgvtbCoeff.Name].Value);
                        sqlquery.Parameters.Add("@age", NpgsqlTypes.NpgsqlDbType.Integer).Value = age;
                        sqlquery.Parameters.Add("@height", NpgsqlTypes.NpgsqlDbType.Integer).Value = DbInt(dgvBreed.Rows[lp].Cells[dgvtbHeight.Name].Value);
                        // Height and diameter cells left blank were set to null by the first loop
                        // before they reach DbInt here.
                        sqlquery.Parameters.Add("@diameter", NpgsqlTypes.NpgsqlDbType.Integer).Value = DbInt(dgvBreed.Rows[lp].Cells[dgvtbDiametr.Name].Value);                        
                        // An order left empty is stored as NULL.
                        sqlquery.Parameters.Add("@grade", NpgsqlTypes.NpgsqlDbType.Integer).Value = DbInt(dgvBreed.Rows[lp].Cells[dgvtbOrder.Name].Value);
                        sqlquery.Parameters.Add("@classofcommerchantability", NpgsqlTypes.NpgsqlDbType.Integer).Value = DbInt(dgvBreed.Rows[lp].Cells[dgvtbclass.Name].Value);
                        // Reads the combo cell's Value, not its FormattedValue, so the
                        // DisplayMember switching above does not change what is stored.
                        sqlquery.Parameters.Add("@forestspecies", NpgsqlTypes.NpgsqlDbType.Uuid).Value = DbUuid(dgvBreed.Rows[lp].Cells[dgvcbBreed.Name].Value);
                        sqlquery.CommandText = "INSERT INTO public.t_breed_wood_floor(primarykey, rate, age, height, diameter,  classofcommerchantability, forestspecies, wood_floor, grade ) " +
                        "Values (@primarykey,  @rate,  @age,  @height,  @diameter,@classofcommerchantability,@forestspecies,@wood_floor,@grade)";
                        sqlquery.ExecuteNonQuery();
                        // The stored row keeps its key, so leaving the grid again updates it.
                        dgvBreed.Rows[lp].Cells[dgvtbBreedPrimarykey.Name].Value = breedPrimarykey.ToString();
                    }

                }
                else
                {                      
                    using (NpgsqlConnection upConnection = new NpgsqlConnection(ConnectionString))
                    {
                        upConnection.Open();
                        NpgsqlCommand sqlquery = new NpgsqlCommand("", upConnection);
                        if (dgvBreed.Rows[lp].Cells[dgvtbAge.Name].Value != null && dgvBreed.Rows[lp].Cells[dgvtbAge.Name].Value.ToString().Length > 0)
                        {
                            age = Convert.ToInt32(dgvBreed.Rows[lp].Cells[dgvtbAge.Name].Value.ToString());
                        }
                        // The key written into the cell as text at insert time picks the record to
                        // update.
                        sqlquery.Parameters.Add("@primarykey", NpgsqlTypes.NpgsqlDbType.Uuid).Value = DbUuid(dgvBreed.Rows[lp].Cells[dgvtbBreedPrimarykey.Name].Value);
                        sqlquery.Parameters.Add("@rate", NpgsqlTypes.NpgsqlDbType.Integer).Value = DbInt(dgvBreed.Rows[lp].Cells[dgvtbCoeff.Name].Value);
                        sqlquery.Parameters.Add("@age", NpgsqlTypes.NpgsqlDbType.Integer).Value = age;
                        sqlquery.Parameters.Add("@height", NpgsqlTypes.NpgsqlDbType.Integer).Value = DbInt(dgvBreed.Rows[lp].Cells[dgvtbHeight.Name].Value);
                        sqlquery.Parameters.Add("@diameter", NpgsqlTypes.NpgsqlDbType.Integer).Value = DbInt(dgvBreed.Rows[lp].Cells[dgvtbDiametr.Name].Value);

                        // A row left unranked, which can happen when its label matched neither
                        // group, is stored with grade equal to the number of data rows. With four
                        // data rows and one unranked, that row gets grade 4. The insert path above
                        // passes such a cell to DbInt instead.
                        if (dgvBreed.Rows[lp].Cells[dgvtbOrder.Name].Value == null){
                            sqlquery.Parameters.Add("@grade", NpgsqlTypes.NpgsqlDbType.Integer).Value = dgvBreed.Rows.Count-1;
                        }
                        else{
                            sqlquery.Parameters.Add("@grade", NpgsqlTypes.NpgsqlDbType.Integer).Value = DbInt(dgvBreed.Rows[lp].Cells[dgvtbOrder.Name].Value);
                        }
                        
                        // A null or blank class is sent as DBNull with an untyped parameter; any
                        // other value goes through DbInt as an integer.
                        if (dgvBreed.Rows[lp].Cells[dgvtbclass.Name].Value==null
                            || dgvBreed.Rows[lp].Cells[dgvtbclass.Name].Value.ToString() == "")
                            sqlquery.Parameters.Add("@classofcommerchantability", NpgsqlTypes.NpgsqlDbType.Unknown).Value = DBNull.Value;
                        else
                            sqlquery.Parameters.Add("@classofcommerchantability", NpgsqlTypes.NpgsqlDbType.Integer).Value = DbInt(dgvBreed.Rows[lp].Cells[dgvtbclass.Name].Value);

                        sqlquery.Parameters.Add("@forestspecies", NpgsqlTypes.NpgsqlDbType.Uuid).Value = DbUuid(dgvBreed.Rows[lp].Cells[dgvcbBreed.Name].Value);
                        // wood_floor is absent from the SET list, so an update never moves a
                        // record to another wood floor.
                        sqlquery.CommandText = "UPDATE t_breed_wood_floor SET rate=@rate, age=@age, height=@height, diameter=@diameter,"+ 
                            "classofcommerchantability=@classofcommerchantability, forestspecies=@forestspecies, grade=@grade  where primarykey=@primarykey ;";
                        // An update that matches no record raises no error. ExecuteNonQuery only
                        // returns the affected count, which is not used here.
                        sqlquery.ExecuteNonQuery();
                    }
                }
            }     
            }
            else
            {
                // DisplayMember still holds "TYPE" from the total check, so it is restored before
                // the messages are shown.
                dgvcbBreed.DisplayMember = texdgv;
                // Shows every line collected by the limit checks, after the prefix set at the top.
                MessageBox.Show(messagedatagrid, "Предупреждение");
                
            }
        }
    }
}
