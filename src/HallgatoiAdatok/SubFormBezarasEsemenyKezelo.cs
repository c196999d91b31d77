/*
 * Declares a delegate type whose handlers receive a sender object and a DataTable.
 */
using System.Data;

namespace fs12_kliens.HallgatoiAdatok
{
	public delegate void SubFormBezarasEsemenyKezelo(object sender, System.Data.DataTable dt);
}
