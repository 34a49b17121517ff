/*
 * Switches the form's lookup combo box and grid combo box columns between showing each entry's
 * code and its readable value, and keeps the form's data-changed flag away from the act of
 * switching. Each button click shows one mode, flips IsCode so the next click shows the other, and
 * passes each control's display column and lookup table name to CalcCbwidth. A second handler
 * reacts to the forest group choice: any group but the first pins the protection category to one
 * fixed value and hides that box and its label, while the first group resets and shows them.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;
using Microsoft.Reporting.WinForms;
using System.Drawing.Design;


namespace ZaldeTro
{
    public partial class TaxIsolform : Form
    {
        //Вставляем в combobox коды
        private void bCodeValue_Click(object sender, EventArgs e)
        {
            // The flag is saved here and restored at the end, so switching between codes and
            // values never leaves the form marked as edited, whatever the calls in between set it
            // to.
            bool f = isDataChange;
            // When IsCode is true this click shows codes and then clears the flag, so a second
            // click takes the else branch and shows values.
            if (IsCode)
            {
                cbCatProt.DisplayMember = "CODE";
                // Each call gets the same column name just set as DisplayMember and the table the
                // items come from; several grid columns share one table, such as the species
                // columns all using t_forestspecies.
                CalcCbwidth(cbCatProt, "CODE", "t_CategoryOfProtection");

                dgvcbLandCategory.DisplayMember = "CODE";
                CalcCbwidth(dgvcbLandCategory, "CODE", "t_land_category");
                dgvcbSpecProAr.DisplayMember = "CODE";
                CalcCbwidth(dgvcbSpecProAr, "CODE", "t_special_protect_area");
                dgvcbMeasure1.DisplayMember = "CODE";
                CalcCbwidth(dgvcbMeasure1, "CODE", "t_kindofwork");
                dgvcbMeasure2.DisplayMember = "CODE";
                CalcCbwidth(dgvcbMeasure2, "CODE", "t_kindofwork");
                dgvcbMeasure3.DisplayMember = "CODE";
                CalcCbwidth(dgvcbMeasure3, "CODE", "t_kindofwork");
                dgvcbPredomBreed.DisplayMember = "CODE";
                CalcCbwidth(dgvcbPredomBreed, "CODE", "t_forestspecies");
                dgvcbTypeOfForest.DisplayMember = "CODE";
                CalcCbwidth(dgvcbTypeOfForest, "CODE", "t_typeofforest");
                dgvcbWoodFloor.DisplayMember = "CODE";
                CalcCbwidth(dgvcbWoodFloor, "CODE", "t_type_of_wood_floor");
                dgvcbBreed.DisplayMember = "CODE";
                CalcCbwidth(dgvcbBreed, "CODE", "t_forestspecies");
                dgvcbUndergBreed1.DisplayMember = "CODE";
                CalcCbwidth(dgvcbUndergBreed1, "CODE", "t_forestspecies");
                dgvcbUndergBreed2.DisplayMember = "CODE";
                CalcCbwidth(dgvcbUndergBreed2, "CODE", "t_forestspecies");
                dgvcbUndergBreed3.DisplayMember = "CODE";
                CalcCbwidth(dgvcbUndergBreed3, "CODE", "t_forestspecies");
                dgvcbUndeWoodBreed1.DisplayMember = "CODE";
                CalcCbwidth(dgvcbUndeWoodBreed1, "CODE", "t_forestspecies");
                dgvcbUndeWoodBreed2.DisplayMember = "CODE";
                CalcCbwidth(dgvcbUndeWoodBreed2, "CODE", "t_forestspecies");
                dgvcbUndeWoodBreed3.DisplayMember = "CODE";
                CalcCbwidth(dgvcbUndeWoodBreed3, "CODE", "t_forestspecies");
                dgvcbDensity.DisplayMember = "CODE";
                CalcCbwidth(dgvcbDensity, "CODE", "t_density");

                // Flipping only after every control is updated means the next click applies the
                // opposite mode to all of them.
                IsCode = !IsCode;
            }
            else
            {
                // Mirror of the branch above, with the VALUE column and the same table for each
                // control.
                cbCatProt.DisplayMember = "VALUE";
                CalcCbwidth(cbCatProt, "VALUE", "t_CategoryOfProtection");

                dgvcbLandCategory.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbLandCategory, "VALUE", "t_land_category");
                dgvcbSpecProAr.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbSpecProAr, "VALUE", "t_special_protect_area");
                dgvcbMeasure1.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbMeasure1, "VALUE", "t_kindofwork");
                dgvcbMeasure2.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbMeasure2, "VALUE", "t_kindofwork");
                dgvcbMeasure3.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbMeasure3, "VALUE", "t_kindofwork");
                dgvcbPredomBreed.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbPredomBreed, "VALUE", "t_forestspecies");
                dgvcbTypeOfForest.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbTypeOfForest, "VALUE", "t_typeofforest");
                dgvcbWoodFloor.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbWoodFloor, "VALUE", "t_type_of_wood_floor");
                dgvcbBreed.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbBreed, "VALUE", "t_forestspecies");
                dgvcbUndergBreed1.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbUndergBreed1, "VALUE", "t_forestspecies");
                dgvcbUndergBreed2.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbUndergBreed2, "VALUE", "t_forestspecies");
                dgvcbUndergBreed3.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbUndergBreed3, "VALUE", "t_forestspecies");
                dgvcbUndeWoodBreed1.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbUndeWoodBreed1, "VALUE", "t_forestspecies");
                dgvcbUndeWoodBreed2.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbUndeWoodBreed2, "VALUE", "t_forestspecies");
                dgvcbUndeWoodBreed3.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbUndeWoodBreed3, "VALUE", "t_forestspecies");
                dgvcbDensity.DisplayMember = "VALUE";
                CalcCbwidth(dgvcbDensity, "VALUE", "t_density");

                IsCode = !IsCode;
            }
            // Undoes any change to the flag made while the display members were switched.
            isDataChange = f;
        }
        private void cbForestGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any group change marks the data as edited, including a change back to the first
            // group.
            isDataChange = true;
            // Index 0 is the only group that lets the user pick a protection category.
            if (cbForestGroup.SelectedIndex != 0)
            {
                // SelectedValue is matched against the combo box's value member, so this picks the
                // item with that fixed key before the box is hidden.
                cbCatProt.SelectedValue = "d2b5dda1-d3d2-4374-9277-72425b60d28e";
                cbCatProt.Visible = false;
                lcbCatProt.Visible = false;
            }
            else
            {
                // Resets to the first item, which requires the box to hold at least one; otherwise
                // WinForms throws an out-of-range exception.
                cbCatProt.SelectedIndex = 0;
                cbCatProt.Visible = true;
                lcbCatProt.Visible = true;
            }
        }
    }

}
