/*
 * Puts every compound combo box on the retail price form back to its first entry.
 */
#region NameSpaces

using System.Windows.Forms;

#endregion

namespace BelmeRix.NursingHome
{
    public partial class DefaultRetailPriceStructure : Form
    {
        #region FUNCTIONS

        /// <summary>
        /// Selects index 0 in 33 combo boxes, eleven price tiers for each of the Gen, Brand and OTC
        /// rows. Each box must already hold at least one item, or WinForms throws
        /// ArgumentOutOfRangeException, and any box whose index changes raises its
        /// SelectedIndexChanged event.
        /// </summary>
        private void CmbInitializeCompound()
        {
            // Gen tiers run in the order 1, 2, 3, 4, 5, 25, 50, 100, 150, 200, then Above.
            this.cmbGenPrice1com.SelectedIndex = 0;
            this.cmbGenPrice2com.SelectedIndex = 0;
            this.cmbGenPrice3com.SelectedIndex = 0;
            this.cmbGenPrice4com.SelectedIndex = 0;
            this.cmbGenPrice5com.SelectedIndex = 0;
            this.cmbGenPrice25com.SelectedIndex = 0;
            this.cmbGenPrice50com.SelectedIndex = 0;
            this.cmbGenPrice100com.SelectedIndex = 0;
            this.cmbGenPrice150com.SelectedIndex = 0;
            this.cmbGenPrice200com.SelectedIndex = 0;
            this.cmbGenPriceAbovecom.SelectedIndex = 0;
            // Brand uses the same eleven-tier sequence as Gen.
            this.cmbBrandPrice1com.SelectedIndex = 0;
            this.cmbBrandPrice2com.SelectedIndex = 0;
            this.cmbBrandPrice3com.SelectedIndex = 0;
            this.cmbBrandPrice4com.SelectedIndex = 0;
            this.cmbBrandPrice5com.SelectedIndex = 0;
            this.cmbBrandPrice25com.SelectedIndex = 0;
            this.cmbBrandPrice50com.SelectedIndex = 0;
            this.cmbBrandPrice100com.SelectedIndex = 0;
            this.cmbBrandPrice150com.SelectedIndex = 0;
            this.cmbBrandPrice200com.SelectedIndex = 0;
            this.cmbBrandPriceAbovecom.SelectedIndex = 0;
            // OTC repeats the sequence too, so a new tier needs a line in all three groups.
            this.cmbOTCPrice1com.SelectedIndex = 0;
            this.cmbOTCPrice2com.SelectedIndex = 0;
            this.cmbOTCPrice3com.SelectedIndex = 0;
            this.cmbOTCPrice4com.SelectedIndex = 0;
            this.cmbOTCPrice5com.SelectedIndex = 0;
            this.cmbOTCPrice25com.SelectedIndex = 0;
            this.cmbOTCPrice50com.SelectedIndex = 0;
            this.cmbOTCPrice100com.SelectedIndex = 0;
            this.cmbOTCPrice150com.SelectedIndex = 0;
            this.cmbOTCPrice200com.SelectedIndex = 0;
            this.cmbOTCPriceAbovecom.SelectedIndex = 0;
        }

        #endregion FUNCTIONS
    }
}
