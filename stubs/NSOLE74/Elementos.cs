// Sustituto del servidor OLE de contabilidad, que en esta máquina no se puede tener: los
// elementos que devuelve _Enlace y el fichero en que EnlaceClass guarda cada empresa.
using System;
using System.Collections.Generic;

namespace NSOLE74
{
	[Serializable]
	public class ApunteClass
	{
		public string Cuenta;
		public string Descripción;
		public double Importe;
		internal byte Tipo;
		internal string Referencia;
	}

	[Serializable]
	public class IVAClass
	{
		public string NumeroOrden;
		public string SII_FacturaExtendida;
		public string SII_DescripcionDocumento;
		public double Base;
		public float PorcRetencion;
		internal string Cuenta;
		internal string Factura;
		internal string Referencia;
		internal double Cobrado;
	}

	[Serializable]
	public class AnaliticaClass
	{
		public string CuentaContable;
		public string CuentaAnalitica;
		public string Descripción;
		public double Importe;
	}

	[Serializable]
	public class CarteraClass
	{
		public DateTime FechaVencimiento;
		public string Asiento;
	}

	[Serializable]
	public class DatosClass
	{
		public string titulo;
		public string Direccion;
		public string cp;
		public string Municipio;
		public string Provincia;
		public string Telefono;
		public string Fax;
		internal string Cuenta;
		internal bool CriterioCaja;
	}

	[Serializable]
	public class PlanClass
	{
		public string Cuenta;
		[NonSerialized]
		public double DebeEnero;
		internal string titulo;
		internal string Nivel;
	}

	[Serializable]
	public class TipoIvaClass
	{
		public string TIPO;
		public string Descripción;
		public double Cuota;
		public double Recargo;
	}

	[Serializable]
	class Asiento
	{
		internal string Fecha;
		internal string Numero;
		internal List<ApunteClass> Apuntes = new List<ApunteClass>();
		internal List<IVAClass> Iva = new List<IVAClass>();
		internal List<AnaliticaClass> Analitica = new List<AnaliticaClass>();
		internal List<CarteraClass> Cartera = new List<CarteraClass>();
	}

	[Serializable]
	class Presupuesto
	{
		internal string Cuenta;
		internal double[] Importes = new double[12];
	}

	[Serializable]
	class FicheroEmpresa
	{
		internal string Numero;
		internal string Nombre;
		internal int Año;
		internal string MesApertura;
		internal bool CriterioCaja;
		internal int ContadorAsientos;
		internal List<PlanClass> Plan = new List<PlanClass>();
		internal List<PlanClass> Alterna = new List<PlanClass>();
		internal List<PlanClass> Analitica = new List<PlanClass>();
		internal List<DatosClass> Datos = new List<DatosClass>();
		internal List<Presupuesto> Presupuestos = new List<Presupuesto>();
		internal List<TipoIvaClass> TiposIva;
		internal List<Asiento> Asientos = new List<Asiento>();
	}
}
