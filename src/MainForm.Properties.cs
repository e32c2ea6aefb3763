/*
 * Exposes a search-form flag kept in a field, and passes the save-data number and game title
 * through to the SaveDataEdit object, which holds those values.
 */
using System.Windows.Forms;

namespace solvinex
{
    public partial class MainForm : Form
    {
        public bool SearchFormShow
        {
            get
            {
                return searchFormShow;
            }
            set
            {
                searchFormShow = value;
            }
        }

        public long NowSaveDataNo
        {
            set { this.SaveDataEdit.NowSaveDataNo = value; }
            get { return this.SaveDataEdit.NowSaveDataNo; }
        }

        public string GetGameTitle
        {
            // Calls GetGameTitle on every read; nothing is cached on the form.
            get { return (this.SaveDataEdit.GetGameTitle()); }
        }
    }
}
