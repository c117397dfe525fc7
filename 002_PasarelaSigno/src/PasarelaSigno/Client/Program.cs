namespace PasarelaSigno.Client
{
    using System;
    using System.Windows.Forms;

	/// <summary>
	/// The main entry point for the application.
	/// </summary>
	static class Program
	{
	    /// <summary>
		/// Application entry point.
		/// </summary>
		[STAThread]
		static void Main() {
			// Both calls must come before MainForm is created. The second call throws once any
			// window exists.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
