using MySql.Data.MySqlClient;

namespace MODOEUPDTSLSRET
{
    public static class DLLModule
    {
        public static string sErrMsg;
        public static bool sisCallObj;
        public static MySqlConnection sConn;

        public static void Para2Var(object s_objtag)
        {
            // Expects at least seven '|'-separated fields in this order; fewer throws
            // IndexOutOfRangeException, and extra fields are ignored.
            string[] p = s_objtag.ToString().Split('|');
            MAINCLASS.Set_constring = p[0];
            MAINCLASS.Set_UserId = p[1];
            MAINCLASS.Set_CompId = p[2];
            MAINCLASS.Set_BranCode = p[3];
            MAINCLASS.Set_Menudesc = p[4];
            MAINCLASS.Set_FormPara = p[5];
            MAINCLASS.Set_LinkDoc = p[6];
        }

        public static void InitSetup()
        {
            try
            {
                sConn = new MySqlConnection(MAINCLASS.Set_constring);
                sConn.Open();
            }
            catch (System.Exception ex)
            {
                // A failure is not rethrown, so callers learn of it only through sErrMsg.
                sErrMsg = ex.Message;
            }
        }
    }
}
