/*
 * Starts the Windows Forms program through the Visual Basic application framework, which shows
 * SplashScreen1 while Form1 is created and ends the program when Form1 closes.
 */
namespace WindowsApplication1.My
{
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        [System.STAThread]
        internal static void Main(string[] Args)
        {
            // Text rendering must be set before any window exists, so this runs before Run creates
            // the forms.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
            new MyApplication().Run(Args);
        }

        public MyApplication() : base(Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
        {
            // Each launch runs separately, and settings changed at run time are not saved on exit.
            IsSingleInstance = false;
            EnableVisualStyles = true;
            SaveMySettingsOnExit = false;
            ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }

        protected override void OnCreateMainForm()
        {
            MainForm = new Form1();
        }

        protected override void OnCreateSplashScreen()
        {
            SplashScreen = new SplashScreen1();
        }
    }
}
