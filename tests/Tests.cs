using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using MODOEUPDTSLSRET;
using Xunit;

public class Tests
{
    const string Db = "Server=localhost;Uid=oe;Pwd=oe;Database=oe";

    [Fact]
    public void AddMyValuesReturnsSum()
    {
        Assert.Equal(3.5, new MAINCLASS().AddMyValues(1.25, 2.25));
    }

    [Fact]
    public void CallObjectReturnsLoginError()
    {
        // Six trailing bars make the seven fields Para2Var needs, so only the login fails.
        object sErr = new MAINCLASS().CallObject("Server=localhost;Uid=oe;Pwd=bad||||||");
        Assert.Contains("Access denied", (string)sErr);
    }

    [Fact]
    public void FormUpdatesBranchReturns()
    {
        // Only T1 and T2 match company CT and branch BT; T3 differs by company and T4 by branch.
        MySqlHelper.ExecuteNonQuery(Db, "DELETE FROM slsret WHERE docno LIKE 'T%';" +
            "INSERT INTO slsret (docno, compid, brancode) VALUES ('T1','CT','BT'),('T2','CT','BT'),('T3','C2','BT'),('T4','CT','B2')");
        Form FRM = new MAINCLASS().CallForm(Db + "|U1|CT|BT|||");
        FRM.Show();
        DataGridView grdList = FRM.Controls.OfType<DataGridView>().Single();
        Assert.Equal(2, ((DataTable)grdList.DataSource).Rows.Count);
        FRM.Controls.OfType<Button>().Single().PerformClick();
        Assert.Empty(((DataTable)grdList.DataSource).Rows);
        FRM.Close();
        // Only T1 and T2 should carry updtby U1, while T3 and T4 stay unmarked.
        Assert.Equal("T1U1,T2U1,T3,T4", MySqlHelper.ExecuteScalar(Db,
            "SELECT GROUP_CONCAT(docno, IF(updated, updtby, '') ORDER BY docno) FROM slsret WHERE docno LIKE 'T%'"));
    }
}
