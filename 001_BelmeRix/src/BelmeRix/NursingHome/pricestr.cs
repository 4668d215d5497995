/*
 * Shows a form whose constructor builds the slab grid of price text boxes and mode combo boxes.
 */
using System;
using System.Windows.Forms;
namespace BelmeRix.NursingHome
{
    public partial class pricestr : Form
    {
        public pricestr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscribed to Load by InitializeComponent; its body is empty, so loading changes
        /// nothing.
        /// </summary>
        private void pricestr_Load(object sender, EventArgs e)
        {

        }
    }
}
