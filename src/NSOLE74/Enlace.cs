using System.Runtime.InteropServices;

namespace NSOLE74
{
	/// <summary>
	/// Coclass interface of the engine: new Enlace() creates an EnlaceClass. It adds the
	/// properties that _Enlace binds only as bare accessor methods.
	/// </summary>
	[ComImport]
	[Guid("AE54B064-2352-4BA9-B190-FD7A30BB033A")]
	[CoClass(typeof(EnlaceClass))]
	public interface Enlace : _Enlace
	{
		string Fecha { get; set; }

		string Número { set; }
	}
}
