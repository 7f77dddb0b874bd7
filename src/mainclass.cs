using System.Windows.Forms;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;

namespace MODOEUPDTSLSRET
{
    public class MAINCLASS
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public MAINCLASS ()
        {
        }
        public object AddMyValues(double Value1, double Value2)
        {
            // Adds in double and returns it boxed as object.
            return Value1 + Value2;
        }
        /// <summary>
        /// These settings are static, so every MAINCLASS instance and every opened form shares one
        /// set of values.
        /// </summary>
        static string v_constring;

        public static string Set_constring
        {
            get { return v_constring; }
            set { v_constring = value; }
        }

        static string v_userid;

        public static string Set_UserId
        {
            get { return v_userid; }
            set { v_userid = value; }
        }

        static string v_compid;

        public static string Set_CompId
        {
            get { return v_compid; }
            set { v_compid = value; }
        }

        static string v_branid;


        public static string Set_BranCode
        {
            get { return v_branid; }
            set { v_branid = value; }
        }

        static string v_menudesc;

        public static string Set_Menudesc
        {
            get { return v_menudesc; }
            set { v_menudesc = value; }
        }

        static string v_formpara;
        public static string Set_FormPara
        {
            get { return v_formpara; }
            set { v_formpara = value; }
        }

        static string v_linkdoc;

        public static string Set_LinkDoc
        {
            get { return v_linkdoc; }
            set { v_linkdoc = value; }
        }

        public object CallObject(object s_objtag)
        {
            Form FRM;

            // Cleared on every call so a message from an earlier call is not returned again.
            DLLModule.sErrMsg = "";
            DLLModule.sisCallObj = true;

            // Parameters must be unpacked before InitSetup, which runs on the values Para2Var
            // stores.
            DLLModule.Para2Var(s_objtag);
            DLLModule.InitSetup();

            FRM = new OEUpdtSLSRET();
            FRM.Show();
            FRM = null;

            // Read only after Show returns; errors raised later while the modeless form is open
            // are not reported here.
            return DLLModule.sErrMsg;
        }

        public Form CallForm(object s_objtag)
        {
            Form FRM;

            DLLModule.sErrMsg = "";
            DLLModule.sisCallObj = true;

            DLLModule.Para2Var(s_objtag);
            DLLModule.InitSetup();

            // The form is returned without being shown, so the host decides how to display it.
            FRM = new OEUpdtSLSRET();

            return FRM;

        }

    }
}
