/*
 * A Windows Forms window where the user types four whitespace-separated fields and presses Enter
 * to add a Slave to a list box. The list box shows each item by calling Slave.ToString, so the
 * display format follows the static cmdAmbra flag that Slave reads.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.IO.Ports;

namespace QuaraRix
{
	internal enum ENUM_MODE : byte
	{
		OFF = 0,

		OLD = 1,
		
		NEW = 2,

		/// <summary>
		/// BOTH equals 3, the sum of OLD and NEW.
		/// </summary>
		BOTH = OLD + NEW,
	};

	internal class Form1 : Form
	{
		public static bool cmdAmbra;

		private ListBox list = new ListBox();
		private TextBox box = new TextBox();

		public Form1()
		{
			this.Text = "QuaraRix";
			this.list.Dock = DockStyle.Fill;
			this.box.Dock = DockStyle.Bottom;
			this.box.KeyDown += this.OnKeyDown;
			this.Controls.Add( this.list );
			this.Controls.Add( this.box );
		}

		// "address number dmx mode": address hex, mode an ENUM_MODE name
		private void OnKeyDown( object sender, KeyEventArgs e )
		{
			string[] f;

			f = this.box.Text.Split( ( char[] )null, StringSplitOptions.RemoveEmptyEntries );
			// The split runs on every key press, so only Enter with exactly four fields goes on.
			if( e.KeyCode != Keys.Enter || f.Length != 4 )
			{
				return;
			}
			try
			{
				// Throws if the address is not hex or is over 64 bits, so no Slave is added; the
				// result is discarded and the address is kept as text.
				Convert.ToUInt64( f[0], 16 );
				this.list.Items.Add( new Slave( f[0], int.Parse( f[1] ), int.Parse( f[2] ), ( ENUM_MODE )Enum.Parse( typeof( ENUM_MODE ), f[3], true ) ) );
				this.box.Clear();
			}
			catch( Exception ex )
			{
				// On any parse error the text stays in the box for editing.
				MessageBox.Show( ex.Message );
			}
		}
	}
}
