// Sustituto del servidor OLE de contabilidad, que en esta máquina no se puede tener: hace el
// trabajo de cada llamada sobre las empresas guardadas en XML, un fichero por empresa, en la
// carpeta que dice NSOLE74_CARPETA, o en Empresas junto al ejecutable.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace NSOLE74
{
	public class EnlaceClass : Enlace
	{
		static readonly DataContractSerializer serializador = new DataContractSerializer(typeof(FicheroEmpresa));

		FicheroEmpresa empresa;
		Asiento nuevo = new Asiento();
		Asiento leido = new Asiento();
		List<PlanClass> plan = new List<PlanClass>();
		List<DatosClass> datos = new List<DatosClass>();
		string fecha = DateTime.Today.ToString("dd/MM/yy", CultureInfo.InvariantCulture);
		string numero = "";

		static string Carpeta => Directory.CreateDirectory(Environment.GetEnvironmentVariable("NSOLE74_CARPETA") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Empresas")).FullName;

		FicheroEmpresa Abierta => empresa ?? throw new COMException("No hay ninguna empresa abierta");

		// ---- Empresa

		public string CrearEmpresa(string NombreEmpresa, string año, string Niveles, string Auxiliares, string MonedaBase, string MesApertura, PlanContableNuevo PlanContablePorDefecto, Iva_Igic IvaIgic)
		{
			var nueva = new FicheroEmpresa
			{
				Numero = (Directory.GetFiles(Carpeta, "*.xml").Length + 1).ToString("000"),
				Nombre = NombreEmpresa,
				Año = año.StartsWith("Actual") ? DateTime.Today.Year : int.Parse(año),
				MesApertura = MesApertura,
				TiposIva = TiposIva(IvaIgic),
			};
			if (PlanContablePorDefecto == PlanContableNuevo.EmpresaAbierta && empresa != null)
				nueva.Plan.AddRange(empresa.Plan);
			CerrarEmpresa();
			empresa = nueva;
			Guardar();
			File.WriteAllText(Path.Combine(Carpeta, "activa.txt"), empresa.Numero);
			return empresa.Numero;
		}

		static List<TipoIvaClass> TiposIva(Iva_Igic regimen) => (regimen == Iva_Igic.iva_
			? new (string, double, double)[] { ("General", 21, 5.2), ("Reducido", 10, 1.4), ("Superreducido", 4, 0.5), ("Exento", 0, 0) }
			: new (string, double, double)[] { ("General", 7, 0), ("Reducido", 3, 0), ("Tipo cero", 0, 0), ("Incrementado", 9.5, 0) })
			.Select((t, i) => new TipoIvaClass { TIPO = (i + 1).ToString("00"), Descripción = t.Item1, Cuota = t.Item2, Recargo = t.Item3 }).ToList();

		public void AbrirEmpresa(string Empresa, ref string Password)
		{
			CerrarEmpresa();
			string activa = Path.Combine(Carpeta, "activa.txt");
			var archivos = Directory.GetFiles(Carpeta, "*.xml").OrderBy(a => a).ToList();
			if (Empresa == "")
				Empresa = File.Exists(activa) ? File.ReadAllText(activa) : Path.GetFileNameWithoutExtension(archivos.FirstOrDefault() ?? "");
			empresa = archivos.Select(Cargar).FirstOrDefault(e => e.Numero == Empresa || e.Nombre == Empresa)
				?? throw new COMException("No existe la empresa: " + Empresa);
			File.WriteAllText(activa, empresa.Numero);
		}

		public void CerrarEmpresa()
		{
			empresa = null;
			nuevo = new Asiento();
		}

		static FicheroEmpresa Cargar(string archivo)
		{
			using (var f = File.OpenRead(archivo))
				return (FicheroEmpresa)serializador.ReadObject(f);
		}

		void Guardar()
		{
			using (var f = File.Create(Path.Combine(Carpeta, empresa.Numero + ".xml")))
				serializador.WriteObject(f, empresa);
		}

		public string Empresa() => Path.Combine(Carpeta, Abierta.Numero + ".xml") + " " + empresa.Nombre;

		public string NumeroEmpresa() => Abierta.Numero;

		public string año(ref short Mes) => Abierta.Año.ToString();

		public string Version() => "7.4";

		public string Usuario { get; set; } = Environment.UserName;

		// ---- Asientos

		public string Fecha
		{
			get => fecha;
			set => fecha = Corta(value);
		}

		public string Número
		{
			set => numero = value == "" ? "" : value.PadLeft(6, '0');
		}

		static string Corta(string fecha) => fecha.Length == 10 ? fecha.Remove(6, 2) : fecha;

		static DateTime Dia(string fecha) => DateTime.ParseExact(fecha, new[] { "dd/MM/yy", "dd/MM/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None);

		public object AñadirApunte(string Cuenta, string Descripción, byte TIPO, double Importe, string Diario, ref object Punteo, ref string Canal, ref string Referencia, ref string NOTAS, ref string ArchivoImagen)
		{
			_ = Abierta;
			nuevo.Apuntes.Add(new ApunteClass { Cuenta = Cuenta, Descripción = Descripción, Tipo = TIPO, Importe = Importe, Referencia = Referencia });
			return true;
		}

		public object AñadirAnalitica(string CuentaContable, string CuentaAnalitica, string Descripción, byte TIPO, double Importe, string Diario, ref byte Punteo, ref string Canal)
		{
			_ = Abierta;
			nuevo.Analitica.Add(new AnaliticaClass { CuentaContable = CuentaContable, CuentaAnalitica = CuentaAnalitica, Descripción = Descripción, Importe = Importe });
			return true;
		}

		public object AñadirIVA(string CuentaClienteProveedor, string CuentaIVA, string Factura, string FechaFactura, string TipoIva, ref string SRTC, double Base, double TOTAL, ref string Prorata, ref string titulo, ref string NIf, ref string NumeroOrden, ref string CLAVEOPERACION, ref string Referencia, ref string Seriefacturas, ref float PorcRetencion, ref string RegimenEspecial, ref string CodigoSII, ref string DescripcionSII, ref string Id_SII, ref string Factura60Caracteres, ref string NoFacturaRectificativa_DUA, ref string PeriodoPresentacion)
		{
			_ = Abierta;
			if (NumeroOrden == "")
				NumeroOrden = (LibroIva.Count() + nuevo.Iva.Count + 1).ToString();
			nuevo.Iva.Add(new IVAClass
			{
				NumeroOrden = NumeroOrden,
				SII_FacturaExtendida = Factura60Caracteres,
				SII_DescripcionDocumento = DescripcionSII,
				Base = Base,
				PorcRetencion = PorcRetencion,
				Cuenta = CuentaClienteProveedor,
				Factura = Factura,
				Referencia = Referencia,
			});
			return true;
		}

		public object AñadirCartera(string FechaVencimiento, string Cuenta, string cartera, string NOTAS, double Importe, string FechaApunte, ref string Marca)
		{
			_ = Abierta;
			nuevo.Cartera.Add(new CarteraClass { FechaVencimiento = Dia(FechaVencimiento) });
			return true;
		}

		public short GrabarAsiento()
		{
			foreach (var linea in nuevo.Analitica)
				if ("67".IndexOf(linea.CuentaContable[0]) < 0 || !nuevo.Apuntes.Exists(a => a.Cuenta == linea.CuentaContable))
					throw new COMException("Hay datos para grabar analítica en la cuenta: " + linea.CuentaContable + " pero no hay un apunte contable con esa cuenta, o no es una cuenta de analítica");
			Grabar(nuevo, fecha, numero);
			nuevo = new Asiento();
			return 0;
		}

		void Grabar(Asiento asiento, string fecha, string numero)
		{
			var asientos = Abierta.Asientos;
			asiento.Fecha = fecha;
			asiento.Numero = numero != "" ? numero : (++empresa.ContadorAsientos).ToString("000000");
			asiento.Cartera.ForEach(c => c.Asiento = asiento.Numero);
			asientos.RemoveAll(a => a.Fecha == asiento.Fecha && a.Numero == asiento.Numero);
			asientos.Add(asiento);
			Guardar();
		}

		public void LeerAsiento(string Fecha, string Asiento)
		{
			string f = Fecha != "" ? Corta(Fecha) : fecha;
			string n = Asiento != "" ? Asiento.PadLeft(6, '0') : numero;
			leido = Abierta.Asientos.Find(a => a.Fecha == f && a.Numero == n) ?? new Asiento();
		}

		List<Asiento> Ordenados => Abierta.Asientos.OrderBy(a => Dia(a.Fecha)).ThenBy(a => a.Numero).ToList();

		int PosicionLeido(List<Asiento> asientos) => asientos.FindIndex(a => a.Fecha == leido.Fecha && a.Numero == leido.Numero) + 1;

		public void LeerPrimerAsiento() => Leer(Ordenados, 1);

		public void LeerProximoAsiento()
		{
			var asientos = Ordenados;
			Leer(asientos, PosicionLeido(asientos) + 1);
		}

		public void LeerAnteriorAsiento()
		{
			var asientos = Ordenados;
			Leer(asientos, PosicionLeido(asientos) - 1);
		}

		public void LeerUltimoAsiento() => Leer(Abierta.Asientos, Abierta.Asientos.Count);

		void Leer(List<Asiento> asientos, int posicion)
		{
			leido = Elemento(asientos, posicion) ?? new Asiento();
			fecha = leido.Fecha ?? fecha;
			numero = leido.Numero ?? numero;
		}

		static T Elemento<T>(List<T> lista, object Index) where T : class
		{
			int i = Convert.ToInt32(Index);
			return i >= 1 && i <= lista.Count ? lista[i - 1] : null;
		}

		public int ContadorApuntes => leido.Apuntes.Count;
		public int ContadorIva => leido.Iva.Count;
		public int ContadorAnalitica => leido.Analitica.Count;
		public int ContadorCartera => leido.Cartera.Count;
		public int ContadorPlan => plan.Count;
		public int ContadorDatos => datos.Count;

		public ApunteClass Apunte(object Index) => Elemento(leido.Apuntes, Index);
		public IVAClass iva(object Index) => Elemento(leido.Iva, Index);
		public AnaliticaClass Analitica(object Index) => Elemento(leido.Analitica, Index);
		public CarteraClass cartera(object Index) => Elemento(leido.Cartera, Index);
		public PlanClass Plan(object Index) => Elemento(plan, Index);
		public DatosClass DATOS(object Index) => Elemento(datos, Index);
		public TipoIvaClass TIPOSIVA(object Index) => Elemento(Abierta.TiposIva, Index);

		IEnumerable<IVAClass> LibroIva => Abierta.Asientos.SelectMany(a => a.Iva);

		public int ExisteIva(ref string Referencia)
		{
			string referencia = Referencia;
			return LibroIva.ToList().FindIndex(l => l.Referencia == referencia) + 1;
		}

		// ---- Búsquedas en el diario

		IEnumerable<ApunteClass> Diario => Abierta.Asientos.SelectMany(a => a.Apuntes);

		bool Buscar(Func<ApunteClass, string> campo, string texto, bool mayusculas) =>
			Diario.Any(a => (campo(a) ?? "").IndexOf(texto, mayusculas ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase) >= 0);

		public bool BuscarDescripcion(ref string Descripcion, ref bool MayusculasMinusculas) => Buscar(a => a.Descripción, Descripcion, MayusculasMinusculas);

		public bool BuscarReferencia(ref string Referencia, ref bool MayusculasMinusculas) => Buscar(a => a.Referencia, Referencia, MayusculasMinusculas);

		public bool BuscarImporte(ref double Importe)
		{
			double importe = Importe;
			return Diario.Any(a => a.Importe == importe);
		}

		// ---- Criterio de caja

		public bool EsCriterioCaja(string Cuenta) => Abierta.CriterioCaja || empresa.Datos.Exists(d => d.Cuenta == Cuenta && d.CriterioCaja);

		IVAClass Factura(string cuenta, string factura) =>
			LibroIva.FirstOrDefault(l => l.Cuenta == cuenta && l.Factura == factura)
			?? throw new COMException("No existe la factura " + factura + " de la cuenta " + cuenta);

		// El cobro va al Debe de la cuenta de caja y al Haber del cliente; el pago, al revés.
		void Liquidar(string cuenta, string factura, double importe, string cuentaCaja, string fecha, byte sentido, string descripcion)
		{
			Factura(cuenta, factura).Cobrado += importe;
			var asiento = new Asiento();
			asiento.Apuntes.Add(new ApunteClass { Cuenta = cuentaCaja, Descripción = descripcion, Tipo = (byte)(3 - sentido), Importe = importe });
			asiento.Apuntes.Add(new ApunteClass { Cuenta = cuenta, Descripción = descripcion, Tipo = sentido, Importe = importe });
			Grabar(asiento, Corta(fecha), "");
		}

		public void CobroFacturaCriterioCaja(string Cliente, string Factura, double ImporteCobro, string CuentaContableCobro, ClavesOperacion CLAVEOPERACION, string FechaCobro, MedioPago MedioCobro, string DescripcionMedioCobro, ref string DescripcionAsiento, ref string Diario, ref string Canal, ref string Referencia, ref string NOTAS, ref string ArchivoImagen, ref string FechaFactura) =>
			Liquidar(Cliente, Factura, ImporteCobro, CuentaContableCobro, FechaCobro, 2, "Cobro factura " + Factura);

		public void PagoFacturaCriterioCaja(string Proveedor, string Factura, double ImportePago, string CuentaContablePago, ClavesOperacion CLAVEOPERACION, string fechapago, MedioPago MedioCobro, string DescripcionMedioCobro, ref string DescripcionAsiento, ref string Diario, ref string Canal, ref string Referencia, ref string NOTAS, ref string ArchivoImagen, ref string FechaFactura) =>
			Liquidar(Proveedor, Factura, ImportePago, CuentaContablePago, fechapago, 1, "Pago factura " + Factura);

		public void AñadirIvaCriterioCaja(string Cliente, string Factura, double ImporteCobro, MedioPago MedioCobro, string DescripcionMedioCobro, bool ComprobarCobros, ClavesOperacion CLAVEOPERACION, string FechaCobro, ref string FechaFactura)
		{
			this.Factura(Cliente, Factura).Cobrado += ImporteCobro;
			Guardar();
		}

		// ---- Plan contable y datos supletorios

		bool Crear(List<PlanClass> cuentas, string cuenta, string titulo, string nivel)
		{
			var c = cuentas.Find(p => p.Cuenta == cuenta);
			if (c == null)
				cuentas.Add(c = new PlanClass { Cuenta = cuenta });
			c.titulo = titulo;
			c.Nivel = nivel;
			Guardar();
			return true;
		}

		public bool CrearCuenta(ref string Cuenta, ref string titulo, ref string Nivel, ref bool IsAnalitica, ref string NIf) => Crear(Abierta.Plan, Cuenta, titulo, Nivel);

		public bool CrearAlterna(ref string Cuenta, ref string titulo, ref string Nivel) => Crear(Abierta.Alterna, Cuenta, titulo, Nivel);

		public bool CrearAnalitica(ref string Cuenta, ref string titulo, ref string Nivel) => Crear(Abierta.Analitica, Cuenta, titulo, Nivel);

		public bool AnularCuenta(ref string Cuenta)
		{
			string cuenta = Cuenta;
			bool estaba = Abierta.Plan.RemoveAll(c => c.Cuenta == cuenta) > 0;
			Guardar();
			return estaba;
		}

		public bool LeerPlan(string Cuenta, string Nivel, string titulo)
		{
			var patron = new Regex("^" + Regex.Escape(Cuenta).Replace(@"\*", ".*").Replace(@"\?", ".") + "$");
			plan = Abierta.Plan.Where(c => patron.IsMatch(c.Cuenta) && (Nivel == "" || c.Nivel == Nivel)).ToList();
			foreach (var c in plan)
				c.DebeEnero = empresa.Asientos.Where(a => a.Fecha.Substring(3, 2) == "01").SelectMany(a => a.Apuntes)
					.Where(a => a.Cuenta == c.Cuenta && a.Tipo == 1).Sum(a => a.Importe);
			return plan.Count > 0;
		}

		static string Campo(string valor, string actual) => valor == "-1" ? actual ?? "" : valor;

		public bool CrearDatos(string Cuenta, string titulo, string NIf, string Direccion, string cp, string Municipio, string Provincia, string CVP, double Importe_347, string Telefono, string Fax, double Riesgo, string TipoIva, string NOTAS, bool Actualizar, string Pais, string Vencimientos, string DiasDePago, string email, string PaginaWeb, bool CriterioCaja, bool OMITIR347, bool OMITIR415)
		{
			if (!Abierta.Plan.Exists(c => c.Cuenta == Cuenta))
				Crear(empresa.Plan, Cuenta, Campo(titulo, ""), "0");
			var d = empresa.Datos.Find(x => x.Cuenta == Cuenta);
			if (d != null && !Actualizar)
				return false;
			if (d == null)
				empresa.Datos.Add(d = new DatosClass { Cuenta = Cuenta });
			d.titulo = Campo(titulo, d.titulo);
			d.Direccion = Campo(Direccion, d.Direccion);
			d.cp = Campo(cp, d.cp);
			d.Municipio = Campo(Municipio, d.Municipio);
			d.Provincia = Campo(Provincia, d.Provincia);
			d.Telefono = Campo(Telefono, d.Telefono);
			d.Fax = Campo(Fax, d.Fax);
			d.CriterioCaja = CriterioCaja;
			Guardar();
			return true;
		}

		public bool LeerDatos(ref string Cuenta, ref string titulo)
		{
			string cuenta = Cuenta;
			datos = Abierta.Datos.Where(d => d.Cuenta == cuenta).ToList();
			if (datos.Count > 0)
				titulo = datos[0].titulo;
			return datos.Count > 0;
		}

		// ---- Presupuestos

		public bool CrearPresupuesto(string Cuenta, string titulo, string Nivel, string Analitica)
		{
			if (Abierta.Presupuestos.Exists(p => p.Cuenta == Cuenta))
				return false;
			empresa.Presupuestos.Add(new Presupuesto { Cuenta = Cuenta });
			Guardar();
			return true;
		}

		public bool ModificarPresupuesto(string Cuenta, int Mes, double Importe)
		{
			var presupuesto = Abierta.Presupuestos.Find(p => p.Cuenta == Cuenta);
			if (presupuesto == null)
				return false;
			presupuesto.Importes[Mes - 1] = Importe;
			Guardar();
			return true;
		}

		// ---- Accesos que _Enlace declara como métodos sueltos, y huecos de su tabla

		void _Enlace.set_Fecha(ref object p0) => Fecha = (string)p0;
		object _Enlace.get_Fecha() => Fecha;
		void _Enlace.set_Número(ref object p0) => Número = (string)p0;

		void _Enlace._VtblGap1_7() { }
		void _Enlace._VtblGap2_1() { }
		void _Enlace._VtblGap3_4() { }
		void _Enlace._VtblGap4_1() { }
		void _Enlace._VtblGap5_6() { }
		void _Enlace._VtblGap6_2() { }
		void _Enlace._VtblGap7_1() { }
		void _Enlace._VtblGap8_1() { }
		void _Enlace._VtblGap9_1() { }
		void _Enlace._VtblGap10_2() { }
		void _Enlace._VtblGap11_1() { }
		void _Enlace._VtblGap12_1() { }
		void _Enlace._VtblGap13_1() { }
		void _Enlace._VtblGap14_2() { }
		void _Enlace._VtblGap15_2() { }
		void _Enlace._VtblGap16_2() { }
		void _Enlace._VtblGap17_2() { }
		void _Enlace._VtblGap18_7() { }
		void _Enlace._VtblGap19_10() { }
	}
}
