/*
 * Enables visual styles and GDI text rendering, then runs Form1 on an STA thread until it is
 * closed.
 */
namespace Tangram
{
	class Program
	{
		[System.STAThread]
		static void Main(string[] args)
		{
            System.Windows.Forms.Application.EnableVisualStyles();
			System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
			System.Windows.Forms.Application.Run(new Form1());
    }
  }
}
