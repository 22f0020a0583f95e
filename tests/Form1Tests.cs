/*
 * Drives Form1 by setting the static cmdAmbra flag, typing each line into its second control and
 * invoking Enter, then compares its ListBox entries with expected rows.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuaraRix
{
	public class Form1Tests
	{
		// Types each line in the form's box and presses Enter; returns the listed lines.
		private static string[] Enter( bool ambra, params string[] lines )
		{
			Form1.cmdAmbra = ambra;
			using( Form1 form = new Form1() )
			{
				foreach( string line in lines )
				{
					form.Controls[1].Text = line;
					// OnKeyDown is protected on Control, so reflection calls it.
					typeof( Control ).GetMethod( "OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( form.Controls[1], new object[] { new KeyEventArgs( Keys.Enter ) } );
				}
				return ( ( ListBox )form.Controls[0] ).Items.Cast<object>().Select( o => o.ToString() ).ToArray();
			}
		}

		[Fact]
		public void ListsPlain()
		{
			// The empty input adds no row, so three lines give two.
			Assert.Equal( new[] { "Slave\t5\t( 17 )", "Slave\t12\t( - )" }, Enter( false, "1A2B 5 17 NEW", "", "FF 12 600 OLD" ) );
		}

		[Fact]
		public void ListsAmbra()
		{
			Assert.Equal( new[] { "SlvN 005 (017) 6699", "SlvO 012 (600) 255" }, Enter( true, "1A2B 5 17 NEW", "FF 12 600 OLD" ) );
		}
	}
}
