using System;
using System.Windows.Forms;

namespace FruitMachinePro
{
    public partial class frmChangeName : Form
    {
        /// <summary>
        /// One player name per line, kept beside the executable.
        /// </summary>
        static string TextFile = Application.StartupPath + "\\Players.txt";
        public string _strNewName = "";

        public frmChangeName()
        {
            InitializeComponent();
            cbxName.Text = Settings.DATStructure.Name;
        }

        /// <summary>
        /// An empty name becomes "New Player" and is not saved. A whitespace-only name is not
        /// empty, so it is saved. Contains compares with case, so "Bob" and "bob" are both kept.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // If the user enters no name, assign default as New Player
            if (cbxName.Text == "")
            {
                cbxName.Text = "New Player";
            }

            // else if the new name is not currently in the combobox list and not equal to new player, add it to the list and create new text file
            else if (!cbxName.Items.Contains(cbxName.Text) & (cbxName.Text != "New Player"))
            {
                // Add name to combobox
                cbxName.Items.Add(cbxName.Text);

                // Create a streamwriter and write the contents of the combobox into the new file
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(TextFile))
                {
                    foreach (object item in cbxName.Items)
                    {
                        writer.WriteLine(item.ToString());
                    }
                }
            }

            Settings.DATStructure.Name = cbxName.Text;
            _strNewName = cbxName.Text;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel still sets _strNewName, so the caller can read it however the form closed.
            _strNewName = Settings.DATStructure.Name;
            Close();
        }

        private void frmChangeName_Load(object sender, EventArgs e)
        {
            // Read from text file and load names to combobox

            // Clear all the items in the combobox
            cbxName.Items.Clear();

            // No player save file yet, so there are no names to load
            if (!System.IO.File.Exists(TextFile))
            {
                // With no file the list stays empty, and the first new name submitted creates it.
                return;
            }

            // Create a streamreader to read the Player save file
            using (System.IO.StreamReader reader = new System.IO.StreamReader(TextFile))
            {
                // Whilst its not the end of the file
                while (!reader.EndOfStream)
                {
                    // Add the names in the text file to the combobox
                    cbxName.Items.Add(reader.ReadLine());
                }
            }
        }
    }
}
