namespace ft710interface
{
    static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
            // Runs the message loop until this form closes.
            Application.Run(new Form1());
        }
    }
}
