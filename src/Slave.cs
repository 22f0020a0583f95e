/*
 * Holds one slave's hex address text, number, DMX value and mode, and turns them into the line
 * shown in Form1's list. ToString picks one of two formats by reading Form1.cmdAmbra, and
 * Dispose() routes through Dispose(true) to ReleaseResources.
 */
using System;
using System.Resources;
using System.Windows.Forms;

// Класс работы с сущностью "Слейв"
namespace QuaraRix
{
    internal class Slave : IDisposable
    {
        private void ReleaseResources()
        {
        }

        public string addr;
        public int num;
        public int dmx;
        public ENUM_MODE emode;

        public Slave( string s, int n, int d, ENUM_MODE e )
        {
            this.addr = s;
            this.num = n;
            this.dmx = d;
            this.emode = e;
        }

        public override string ToString()
        {
            string s;
            string p;
            string e;
            int i, j;

            if( Form1.cmdAmbra == true )
            {
                // Only OLD gives "O"; OFF, NEW and BOTH all give "N".
                e = "N";
                if( this.emode == ENUM_MODE.OLD )
                {
                    e = "O";
                }
                {
                    UInt64 u;

                    // The hex address text is shown as a decimal number here; this throws if addr
                    // is not valid hex.
                    u = System.Convert.ToUInt64( this.addr, 16 );
                    j = this.dmx;
                    i = this.num;
                    // For example, OLD, num 5, dmx 12 and addr "1F" give "SlvO 005 (012) 31".
                    p = "Slv" + e + i.ToString( " 000" ) + ( j.ToString( " (000)" ) + u.ToString( " 0" ) );
                }
            }
            else
            {
                // A dmx value above 512 is shown as a dash instead of a number.
                if( dmx <= 512 )
                {
                    j = this.dmx;
                    s = j.ToString( "\t( 0 )" );
                }
                else
                {
                    s = "\t( - )";
                }

                i = num;
                // For example, num 7 and dmx 40 give "Slave", a tab, "7", a tab and "( 40 )".
                p = i.ToString( "Slave\t0" ) + s;
            }

            return p;
        }

        // Implement IDisposable.
        protected virtual void Dispose( bool disposing )
        {
            // With disposing false nothing is released.
            if( disposing == true )
            {
                ReleaseResources();
                return;
            }
        }

        public void Dispose()
        {
            this.Dispose( true );
            GC.SuppressFinalize( this );
        }

    };
}
