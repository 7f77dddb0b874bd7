using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace MODOEUPDTSLSRET
{
    public class OEUpdtSLSRET : Form
    {
        /// <summary>
        /// The SELECT and the UPDATE share this filter, so Update marks exactly the rows the grid
        /// lists: same company and branch, not yet updated.
        /// </summary>
        const string sWhere = " WHERE compid = @compid AND brancode = @brancode AND updated = 0";
        DataGridView grdList = new DataGridView { Dock = DockStyle.Fill };

        public OEUpdtSLSRET()
        {
            Button btnUpdate = new Button { Text = "Update", Dock = DockStyle.Bottom };
            Text = MAINCLASS.Set_Menudesc;
            btnUpdate.Click += (s, e) =>
            {
                MySqlHelper.ExecuteNonQuery(DLLModule.sConn, "UPDATE slsret SET updated = 1, updtby = @userid" + sWhere, Paras());
                // After the update, the reload shows none of those rows because they no longer
                // match updated = 0.
                LoadList();
            };
            Controls.Add(grdList);
            Controls.Add(btnUpdate);
            Load += (s, e) => LoadList();
        }

        MySqlParameter[] Paras()
        {
            return new[]
            {
                new MySqlParameter("@compid", MAINCLASS.Set_CompId),
                new MySqlParameter("@brancode", MAINCLASS.Set_BranCode),
                new MySqlParameter("@userid", MAINCLASS.Set_UserId)
            };
        }

        void LoadList()
        {
            try
            {
                grdList.DataSource = MySqlHelper.ExecuteDataset(DLLModule.sConn, "SELECT docno, amount FROM slsret" + sWhere, Paras()).Tables[0];
            }
            catch (System.Exception ex)
            {
                // Errors are only recorded, so the grid keeps whatever data it last held.
                DLLModule.sErrMsg = ex.Message;
            }
        }
    }
}
