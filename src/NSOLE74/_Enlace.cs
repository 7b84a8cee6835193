/*
 * Declares a managed view of a COM interface so .NET code can call an external accounting
 * component. Every member is an InternalCall stub with no managed body: each call is marshaled to
 * the COM object, with strings converted to BSTRs and object parameters and results to VARIANTs.
 * The runtime binds each declared method to the next vtable position in declaration order, so
 * order matters more than names, and the _VtblGap placeholders advance that position past slots
 * this interface does not call. Many parameters are ref with In and Out, so the component may
 * write values back into the caller's variables. Several members return further COM objects picked
 * by a VARIANT index, and the Contador properties return plain integers read from the same object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NSOLE74;

namespace NSOLE74
{
	/// <summary>
	/// TypeIdentifier with this Guid lets the runtime treat this embedded interface as equivalent
	/// to any other definition carrying the same GUID. ComImport marks it as implemented by COM, so
	/// casting a component object to it performs a QueryInterface for that GUID. Changing the GUID
	/// breaks the match.
	/// </summary>
	[TypeIdentifier]
	[Guid("AE54B064-2352-4BA9-B190-FD7A30BB033A")]
	[ComImport]
	public interface _Enlace
	{
		/// <summary>
		/// The runtime reads a SpecialName method named _VtblGapN_M as M reserved vtable slots, so
		/// this skips seven slots before Version. Removing it or changing its count would shift
		/// every later method onto the wrong native function.
		/// </summary>
		[SpecialName]
		void _VtblGap1_7();

		/// <summary>
		/// The returned BSTR is converted into a new managed string.
		/// </summary>
		[DispId(1610809367)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Version();

		/// <summary>
		/// Mes goes by reference and is 0 when omitted. The component may overwrite the caller's
		/// variable before the string result comes back.
		/// </summary>
		[DispId(1610809368)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string año(
			[Optional]
			[DefaultParameterValue((short)0)]
			[In][Out]
			ref short Mes);

		/// <summary>
		/// Skips one slot between año and AnularCuenta.
		/// </summary>
		[SpecialName]
		void _VtblGap2_1();

		/// <summary>
		/// Cuenta is in/out, so the caller's string may come back changed even when the call
		/// returns false.
		/// </summary>
		[DispId(1610809370)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool AnularCuenta(
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Cuenta);

		/// <summary>
		/// MayusculasMinusculas is optional and sends false when omitted. Both arguments are passed
		/// by reference.
		/// </summary>
		[DispId(1610809371)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool BuscarReferencia(
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Referencia,
			[Optional]
			[DefaultParameterValue(false)]
			[In][Out]
			ref bool MayusculasMinusculas);

		/// <summary>
		/// Has the same parameter shape and defaults as BuscarReferencia, with the text passed as
		/// Descripcion.
		/// </summary>
		[DispId(1610809372)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool BuscarDescripcion(
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Descripcion,
			[Optional]
			[DefaultParameterValue(false)]
			[In][Out]
			ref bool MayusculasMinusculas);

		/// <summary>
		/// The amount is passed by reference as a double, so the component can write a different
		/// value back.
		/// </summary>
		[DispId(1610809373)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool BuscarImporte(
			[In][Out]
			ref double Importe);

		/// <summary>
		/// Only NombreEmpresa is required. Every other parameter is In-only, so nothing comes back
		/// through them. Omitted arguments send the defaults exactly as written, for example
		/// "12345" for Niveles, "0010" for Auxiliares, PlanContableNuevo.EmpresaAbierta and
		/// Iva_Igic.iva_. Callers that skip earlier arguments positionally must use named
		/// arguments.
		/// </summary>
		[DispId(1610809374)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CrearEmpresa(
			[MarshalAs(UnmanagedType.BStr)][In] string NombreEmpresa,
			[Optional]
			[DefaultParameterValue("Actual: Formato= 12")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string año,
			[Optional]
			[DefaultParameterValue("12345")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Niveles,
			[Optional]
			[DefaultParameterValue("0010")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Auxiliares,
			[Optional]
			[DefaultParameterValue("1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string MonedaBase,
			[Optional]
			[DefaultParameterValue("01")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string MesApertura,
			[Optional]
			[DefaultParameterValue(PlanContableNuevo.EmpresaAbierta)]
			[In]
			PlanContableNuevo PlanContablePorDefecto,
			[Optional]
			[DefaultParameterValue(Iva_Igic.iva_)]
			[In]
			Iva_Igic IvaIgic);

		/// <summary>
		/// Skips four slots before NumeroEmpresa.
		/// </summary>
		[SpecialName]
		void _VtblGap3_4();

		[DispId(1610809384)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string NumeroEmpresa();

		/// <summary>
		/// Nivel and Analitica are strings whose default is the text "0", not a number.
		/// </summary>
		[DispId(1610809386)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CrearPresupuesto(
			[MarshalAs(UnmanagedType.BStr)] [In] string Cuenta,
			[MarshalAs(UnmanagedType.BStr)][In] string titulo,
			[Optional]
			[DefaultParameterValue("0")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Nivel,
			[Optional]
			[DefaultParameterValue("0")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Analitica);

		/// <summary>
		/// Mes is a 32-bit int here, while año takes a 16-bit short. Each declaration must keep the
		/// width the component's slot expects.
		/// </summary>
		[DispId(1610809387)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ModificarPresupuesto(
			[MarshalAs(UnmanagedType.BStr)][In] string Cuenta,
			[In]
			int Mes,
			[In]
			double Importe);

		/// <summary>
		/// Only Cuenta is required. A caller passing just the account sends "-1" in all sixteen
		/// other string fields, -1.0 in Importe_347 and Riesgo, and false in the four bool flags.
		/// All of these are In-only.
		/// </summary>
		[DispId(1610809389)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CrearDatos(
			[MarshalAs(UnmanagedType.BStr)][In] string Cuenta,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string titulo,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string NIf,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Direccion,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string cp,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Municipio,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Provincia,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string CVP,
			[Optional]
			[DefaultParameterValue(-1.0)]
			[In]
			double Importe_347,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Telefono,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Fax,
			[Optional]
			[DefaultParameterValue(-1.0)]
			[In]
			double Riesgo,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string TipoIva,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string NOTAS,
			[Optional]
			[DefaultParameterValue(false)]
			[In]
			bool Actualizar,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Pais,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Vencimientos,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string DiasDePago,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string email,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string PaginaWeb,
			[Optional]
			[DefaultParameterValue(false)]
			[In]
			bool CriterioCaja,
			[Optional]
			[DefaultParameterValue(false)]
			[In]
			bool OMITIR347,
			[Optional]
			[DefaultParameterValue(false)]
			[In]
			bool OMITIR415);

		/// <summary>
		/// Skips one slot before CerrarEmpresa.
		/// </summary>
		[SpecialName]
		void _VtblGap4_1();

		/// <summary>
		/// Takes nothing and returns nothing, so its effect can only be observed through other
		/// members of the same object.
		/// </summary>
		[DispId(1610809400)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CerrarEmpresa();

		/// <summary>
		/// All three arguments are by reference, and Nivel defaults to "0". Because the interface
		/// is ComImport, C# lets callers omit ref here, and any value written back then goes to a
		/// temporary.
		/// </summary>
		[DispId(1610809403)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CrearAnalitica(
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Cuenta,
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string titulo,
			[Optional]
			[DefaultParameterValue("0")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Nivel);

		/// <summary>
		/// Has the same shape as CrearAnalitica: in/out account, title and level, with Nivel
		/// defaulting to "0".
		/// </summary>
		[DispId(1610809404)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CrearAlterna(
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Cuenta,
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string titulo,
			[Optional]
			[DefaultParameterValue("0")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Nivel);

		/// <summary>
		/// Extends the CrearAnalitica shape with IsAnalitica, which defaults to false, and NIf,
		/// which defaults to "-1". All five are in/out.
		/// </summary>
		[DispId(1610809405)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CrearCuenta(
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Cuenta,
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string titulo,
			[Optional]
			[DefaultParameterValue("0")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Nivel,
			[Optional]
			[DefaultParameterValue(false)]
			[In][Out]
			ref bool IsAnalitica,
			[Optional]
			[DefaultParameterValue("-1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string NIf);

		/// <summary>
		/// Returns a BSTR copied into a managed string.
		/// </summary>
		[DispId(1610809407)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Empresa();

		/// <summary>
		/// Skips six slots before ExisteIva.
		/// </summary>
		[SpecialName]
		void _VtblGap5_6();

		/// <summary>
		/// Returns an int rather than a bool, so callers must not assume the result is only 0 or 1.
		/// </summary>
		[DispId(1610809414)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ExisteIva(
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Referencia);

		/// <summary>
		/// Skips two slots before GrabarAsiento.
		/// </summary>
		[SpecialName]
		void _VtblGap6_2();

		/// <summary>
		/// The result is a 16-bit short.
		/// </summary>
		[DispId(1610809421)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short GrabarAsiento();

		/// <summary>
		/// Skips one slot between GrabarAsiento and the Fecha accessors.
		/// </summary>
		[SpecialName]
		void _VtblGap7_1();

		/// <summary>
		/// set_Fecha and get_Fecha share DispId 1745027093, so late-bound callers see one property.
		/// Here they are plain methods that C# calls by name. The setter takes the VARIANT by
		/// reference.
		/// </summary>
		[DispId(1745027093)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_Fecha(
			[MarshalAs(UnmanagedType.Struct)]
			[In][Out]
			ref object p0);

		/// <summary>
		/// The VARIANT comes back as object, so callers must check its runtime type before
		/// converting it.
		/// </summary>
		[DispId(1745027093)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Fecha();

		/// <summary>
		/// Skips one slot before LeerAsiento.
		/// </summary>
		[SpecialName]
		void _VtblGap8_1();

		/// <summary>
		/// Both arguments are In-only and default to empty strings, so the call can be made with no
		/// arguments.
		/// </summary>
		[DispId(1610809424)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LeerAsiento(
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Fecha,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Asiento);

		/// <summary>
		/// Cuenta and titulo are in/out, and titulo defaults to an empty string. The bool result is
		/// separate from whatever is written back.
		/// </summary>
		[DispId(1610809427)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool LeerDatos(
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Cuenta,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string titulo);

		/// <summary>
		/// Skips one slot before LeerPlan.
		/// </summary>
		[SpecialName]
		void _VtblGap9_1();

		/// <summary>
		/// Unlike LeerDatos, every argument here is In-only, so titulo cannot carry a value back to
		/// the caller.
		/// </summary>
		[DispId(1610809429)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool LeerPlan(
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Cuenta,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Nivel,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string titulo);

		/// <summary>
		/// Skips two slots before the navigation methods.
		/// </summary>
		[SpecialName]
		void _VtblGap10_2();

		/// <summary>
		/// LeerProximoAsiento, LeerAnteriorAsiento, LeerPrimerAsiento and LeerUltimoAsiento take no
		/// arguments and return nothing. Any effect they have can be read only through other
		/// members of this object.
		/// </summary>
		[DispId(1610809434)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LeerProximoAsiento();

		[DispId(1610809435)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LeerAnteriorAsiento();

		[DispId(1610809436)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LeerPrimerAsiento();

		/// <summary>
		/// Skips one slot between LeerPrimerAsiento and LeerUltimoAsiento.
		/// </summary>
		[SpecialName]
		void _VtblGap11_1();

		[DispId(1610809438)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LeerUltimoAsiento();

		/// <summary>
		/// Skips one slot before set_Número.
		/// </summary>
		[SpecialName]
		void _VtblGap12_1();

		/// <summary>
		/// Only a setter is declared for DispId 1745027092. Managed code can write this VARIANT by
		/// reference but has no read accessor in this interface.
		/// </summary>
		[SpecialName]
		[DispId(1745027092)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Número(
			[MarshalAs(UnmanagedType.Struct)]
			[In][Out]
			ref object p0);

		/// <summary>
		/// Skips one slot before the Contador properties.
		/// </summary>
		[SpecialName]
		void _VtblGap13_1();

		/// <summary>
		/// Get-only property. Each read is a separate COM call, so a loop condition that reads it
		/// crosses into the component on every iteration.
		/// </summary>
		[DispId(1745027090)]
		int ContadorDatos
		{
			[DispId(1745027090)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Get-only int read from the component on each access, like ContadorDatos.
		/// </summary>
		[DispId(1745027089)]
		int ContadorPlan
		{
			[DispId(1745027089)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Get-only int read from the component on each access.
		/// </summary>
		[DispId(1745027088)]
		int ContadorApuntes
		{
			[DispId(1745027088)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Get-only int read from the component on each access.
		/// </summary>
		[DispId(1745027087)]
		int ContadorAnalitica
		{
			[DispId(1745027087)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Get-only int read from the component on each access.
		/// </summary>
		[DispId(1745027086)]
		int ContadorIva
		{
			[DispId(1745027086)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Get-only int read from the component on each access. It is the last of the six Contador
		/// getters, whose DispIds count down from ContadorDatos.
		/// </summary>
		[DispId(1745027085)]
		int ContadorCartera
		{
			[DispId(1745027085)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Skips two slots before AñadirIVA.
		/// </summary>
		[SpecialName]
		void _VtblGap14_2();

		/// <summary>
		/// The first eight parameters are required: five In strings, the in/out SRTC, and the Base
		/// and TOTAL doubles. Dates such as FechaFactura travel as strings. Referencia,
		/// Seriefacturas and PorcRetencion are optional with no default value attached. The others
		/// send the listed defaults, for example "0000" for CodigoSII and "00" for
		/// PeriodoPresentacion. The result is a raw VARIANT.
		/// </summary>
		[DispId(1610809440)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object AñadirIVA(
			[MarshalAs(UnmanagedType.BStr)] [In] string CuentaClienteProveedor,
			[MarshalAs(UnmanagedType.BStr)] [In] string CuentaIVA,
			[MarshalAs(UnmanagedType.BStr)] [In] string Factura,
			[MarshalAs(UnmanagedType.BStr)] [In] string FechaFactura,
			[MarshalAs(UnmanagedType.BStr)] [In] string TipoIva,
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			[Out]
			ref string SRTC,
			[In]
			double Base,
			[In]
			double TOTAL,
			[Optional]
			[DefaultParameterValue("0")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Prorata,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string titulo,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string NIf,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string NumeroOrden,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string CLAVEOPERACION,
			[Optional]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Referencia,
			[Optional]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Seriefacturas,
			[Optional]
			[In][Out]
			ref float PorcRetencion,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string RegimenEspecial,
			[Optional]
			[DefaultParameterValue("0000")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string CodigoSII,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string DescripcionSII,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Id_SII,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Factura60Caracteres,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string NoFacturaRectificativa_DUA,
			[Optional]
			[DefaultParameterValue("00")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string PeriodoPresentacion);

		/// <summary>
		/// TIPO is a byte, and Punteo is an in/out byte. Punteo and Canal are optional with no
		/// default value attached.
		/// </summary>
		[DispId(1610809441)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object AñadirAnalitica(
			[MarshalAs(UnmanagedType.BStr)] [In] string CuentaContable,
			[MarshalAs(UnmanagedType.BStr)] [In] string CuentaAnalitica,
			[MarshalAs(UnmanagedType.BStr)] [In] string Descripción,
			[In] byte TIPO,
			[In]
			double Importe,
			[MarshalAs(UnmanagedType.BStr)] [In] string Diario,
			[Optional]
			[In]
			[Out]
			ref byte Punteo,
			[Optional]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			[Out]
			ref string Canal);

		/// <summary>
		/// Punteo here is an in/out VARIANT defaulting to a short 0, not the byte used by
		/// AñadirAnalitica. Canal defaults to "000", unlike the "001" used by the criterio de caja
		/// methods.
		/// </summary>
		[DispId(1610809442)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object AñadirApunte(
			[MarshalAs(UnmanagedType.BStr)] [In] string Cuenta,
			[MarshalAs(UnmanagedType.BStr)] [In] string Descripción,
			[In] byte TIPO,
			[In]
			double Importe,
			[MarshalAs(UnmanagedType.BStr)] [In] string Diario,
			[Optional]
			[DefaultParameterValue((short)0)]
			[MarshalAs(UnmanagedType.Struct)]
			[In][Out]
			ref object Punteo,
			[Optional]
			[DefaultParameterValue("000")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Canal,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Referencia,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string NOTAS,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string ArchivoImagen);

		/// <summary>
		/// FechaApunte is optional with no default value attached. Marca is in/out and defaults to
		/// an empty string.
		/// </summary>
		[DispId(1610809443)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object AñadirCartera(
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string FechaVencimiento,
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Cuenta,
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string cartera,
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string NOTAS,
			[In]
			double Importe,
			[Optional]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string FechaApunte,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Marca);

		/// <summary>
		/// Index is a VARIANT, so it carries whatever key type the component accepts. The returned
		/// COM interface is wrapped as DatosClass.
		/// </summary>
		[DispId(1610809444)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DatosClass DATOS(
			[In]
			[MarshalAs(UnmanagedType.Struct)]
			object Index);

		/// <summary>
		/// Skips two slots between DATOS and Plan.
		/// </summary>
		[SpecialName]
		void _VtblGap15_2();

		/// <summary>
		/// Same indexed pattern as DATOS, returning a PlanClass wrapper.
		/// </summary>
		[DispId(1610809447)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PlanClass Plan(
			[In]
			[MarshalAs(UnmanagedType.Struct)]
			object Index);

		/// <summary>
		/// Skips two slots between Plan and Apunte.
		/// </summary>
		[SpecialName]
		void _VtblGap16_2();

		/// <summary>
		/// Same indexed pattern, returning an ApunteClass wrapper.
		/// </summary>
		[DispId(1610809450)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ApunteClass Apunte(
			[In]
			[MarshalAs(UnmanagedType.Struct)]
			object Index);

		/// <summary>
		/// Same indexed pattern, returning an IVAClass wrapper.
		/// </summary>
		[DispId(1610809451)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IVAClass iva(
			[In]
			[MarshalAs(UnmanagedType.Struct)]
			object Index);

		/// <summary>
		/// Same indexed pattern, returning a CarteraClass wrapper.
		/// </summary>
		[DispId(1610809452)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CarteraClass cartera(
			[In]
			[MarshalAs(UnmanagedType.Struct)]
			object Index);

		/// <summary>
		/// Same indexed pattern, returning an AnaliticaClass wrapper.
		/// </summary>
		[DispId(1610809453)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AnaliticaClass Analitica(
			[In]
			[MarshalAs(UnmanagedType.Struct)]
			object Index);

		/// <summary>
		/// Skips two slots before TIPOSIVA.
		/// </summary>
		[SpecialName]
		void _VtblGap17_2();

		/// <summary>
		/// Same indexed pattern, returning a TipoIvaClass wrapper.
		/// </summary>
		[DispId(1610809456)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		TipoIvaClass TIPOSIVA(
			[In]
			[MarshalAs(UnmanagedType.Struct)]
			object Index);

		/// <summary>
		/// Empresa is In-only. Password is in/out and defaults to an empty string, so the component
		/// may write a value back into the caller's variable.
		/// </summary>
		[DispId(1610809458)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AbrirEmpresa(
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Empresa,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Password);

		/// <summary>
		/// Skips seven slots before the Usuario property.
		/// </summary>
		[SpecialName]
		void _VtblGap18_7();

		/// <summary>
		/// A read/write string property whose get and set share one DispId. The setter marshals the
		/// value as an In BSTR.
		/// </summary>
		[DispId(1745027078)]
		string Usuario
		{
			[DispId(1745027078)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1745027078)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Skips ten slots before the criterio de caja methods.
		/// </summary>
		[SpecialName]
		void _VtblGap19_10();

		/// <summary>
		/// Eight parameters are required, including the ClavesOperacion and MedioPago enums. The
		/// optional ones are in/out strings: Diario defaults to "1", Canal to "001", and the rest
		/// to empty strings.
		/// </summary>
		[DispId(1610809478)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PagoFacturaCriterioCaja(
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Proveedor,
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Factura,
			[In]
			double ImportePago,
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string CuentaContablePago,
			[In]
			ClavesOperacion CLAVEOPERACION,
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string fechapago,
			[In]
			MedioPago MedioCobro,
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string DescripcionMedioCobro,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string DescripcionAsiento,
			[Optional]
			[DefaultParameterValue("1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Diario,
			[Optional]
			[DefaultParameterValue("001")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Canal,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Referencia,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string NOTAS,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string ArchivoImagen,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string FechaFactura);

		/// <summary>
		/// Has the same layout and defaults as PagoFacturaCriterioCaja, with Cliente, ImporteCobro,
		/// CuentaContableCobro and FechaCobro in the matching positions.
		/// </summary>
		[DispId(1610809479)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CobroFacturaCriterioCaja(
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Cliente,
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Factura,
			[In]
			double ImporteCobro,
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string CuentaContableCobro,
			[In]
			ClavesOperacion CLAVEOPERACION,
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string FechaCobro,
			[In]
			MedioPago MedioCobro,
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string DescripcionMedioCobro,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string DescripcionAsiento,
			[Optional]
			[DefaultParameterValue("1")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Diario,
			[Optional]
			[DefaultParameterValue("001")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Canal,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string Referencia,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string NOTAS,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string ArchivoImagen,
			[Optional]
			[DefaultParameterValue("")]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string FechaFactura);

		/// <summary>
		/// Takes the account as an In string and returns a bool.
		/// </summary>
		[DispId(1610809480)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool EsCriterioCaja(
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string Cuenta);

		/// <summary>
		/// ComprobarCobros defaults to true, and CLAVEOPERACION defaults to
		/// ClavesOperacion.A_Criterio_de_caja. FechaCobro and FechaFactura are optional with no
		/// default value attached, and FechaFactura is in/out.
		/// </summary>
		[DispId(1610809481)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AñadirIvaCriterioCaja(
			[MarshalAs(UnmanagedType.BStr)] [In] string Cliente,
			[MarshalAs(UnmanagedType.BStr)] [In] string Factura,
			[In] double ImporteCobro,
			[In] MedioPago MedioCobro,
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string DescripcionMedioCobro,
			[Optional]
			[DefaultParameterValue(true)]
			[In]
			bool ComprobarCobros,
			[Optional]
			[DefaultParameterValue(ClavesOperacion.A_Criterio_de_caja)]
			[In]
			ClavesOperacion CLAVEOPERACION,
			[Optional]
			[MarshalAs(UnmanagedType.BStr)]
			[In]
			string FechaCobro,
			[Optional]
			[MarshalAs(UnmanagedType.BStr)]
			[In][Out]
			ref string FechaFactura);
	}
}
