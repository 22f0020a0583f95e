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

		BOTH = OLD + NEW,
	};
}
