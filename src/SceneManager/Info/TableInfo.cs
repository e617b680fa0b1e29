/*
 * Holds the descriptor of one table: which DataTable it shows, plus a header string and an icon
 * string, each a plain get/set over a private field.
 */
namespace SceneManager
{
    public class TableInfo
    {
        private DataTable dataTable;
        private string header;
        private string icon;

        /// <summary>
        /// The grids' context menus pick entries from TableManager.Tables by this value.
        /// </summary>
        public DataTable DataTable
        {
            get
            {
                return this.dataTable;
            }
            set
            {
                this.dataTable = value;
            }
        }

        public string Header
        {
            get
            {
                return this.header;
            }
            set
            {
                this.header = value;
            }
        }

        public string Icon
        {
            get
            {
                return this.icon;
            }
            set
            {
                this.icon = value;
            }
        }
    }
}
