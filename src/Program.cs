/*
 * Sets Form1.cmdAmbra when an argument is exactly "-ambra", then runs Form1.
 */
using System;
using System.Windows.Forms;

namespace QuaraRix
{
	internal static class Program
	{
		[STAThread]
		static void Main( string[] args )
		{
			Form1.cmdAmbra = Array.IndexOf( args, "-ambra" ) >= 0;
			Application.Run( new Form1() );
		}
	}
}
