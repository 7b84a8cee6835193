/*
 * A Windows Forms demo panel in which each button drives one operation of the NSOLE74 Enlace COM
 * object. The operations cover opening a company, building and saving journal entries (asientos)
 * with analytic, VAT and portfolio lines, reading entries back, searching the journal, and
 * maintaining accounts, budgets and supplementary data. Every handler talks to the server through
 * the single EmpresaCN instance. Most follow one order: AbrirEmpresa, set Fecha and Número, add
 * lines or read, GrabarAsiento when writing, CerrarEmpresa, then a help dialog. Reads fill
 * counters such as ContadorApuntes, ContadorIva, ContadorCartera and ContadorAnalitica, which
 * bound 1-based item accessors; some handlers map known COMException text to friendlier dialogs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Net.Mail;
using System.Windows.Forms;

namespace Formulario
{
    /// <summary>
    /// The one form that owns every control and handler. The handlers share no field except
    /// EmpresaCN, so any state carried from one call to the next lives inside that object.
    /// </summary>
    public class Formulario : Form
    {
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textCuentaContable;
        private System.Windows.Forms.TextBox textCuentaAnalitica;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textcuentaCrearAnalítica;
        private System.Windows.Forms.Button btCrearempresa;
        private System.Windows.Forms.Button btNumEmpresa;
        private System.Windows.Forms.Button btCerrarEmpresa;
        private System.Windows.Forms.Label ttl;
        private System.Windows.Forms.Button btAnalítica;
        private System.Windows.Forms.Button btAñadirAnalitica;
        private System.Windows.Forms.Button btContanalitica;
        private System.Windows.Forms.Button btCrearAnalitica;
        private System.Windows.Forms.Button btAnularAsiento;
        private System.Windows.Forms.Button btLeerAsiento;
        private System.Windows.Forms.Button btNumAsiento;
        private System.Windows.Forms.Button btGbrAsiento;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btProxAsiento;
        private System.Windows.Forms.Button btAntAsiento;
        private System.Windows.Forms.Button btPrimerAsiento;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btPrimerAs;
        private System.Windows.Forms.Button btTiposIVA;
        private System.Windows.Forms.Button btIVA;
        private System.Windows.Forms.Button btAñadirIVA;
        private System.Windows.Forms.Button btExisteIVA;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btContadorIVA;
        private System.Windows.Forms.Button btApunte;
        private System.Windows.Forms.Button btAñadirApunte;
        private System.Windows.Forms.Button btContApunte;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btEsCritCaja;
        private System.Windows.Forms.Button btPagoFactCaja;
        private System.Windows.Forms.Button btAñadirIVACritCaja;
        private System.Windows.Forms.Button btCobrofactCaja;
        private System.Windows.Forms.Button btModificar;
        private System.Windows.Forms.Button btCrearPresupuest;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btCrearDatos;
        private System.Windows.Forms.Button btDatos;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btLeerDatos;
        private System.Windows.Forms.Button btLeerPlanEx;
        private System.Windows.Forms.Button btCrCuenta;
        private System.Windows.Forms.Button btCrearAlterna;
        private System.Windows.Forms.Button btLeerPlan;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btPlan;
        private System.Windows.Forms.Button btVersion;
        private System.Windows.Forms.Button btAño;
        private System.Windows.Forms.Button btAnuCuenta;
        private System.Windows.Forms.Button btBusRef;
        private System.Windows.Forms.Button btBusImport;
        private System.Windows.Forms.Button btBusDescrip;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button btUsuario;
        private System.Windows.Forms.Button btCarpeta;
        private System.Windows.Forms.Button btFecha;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btAbrirEmpresa;
        private System.Windows.Forms.Button btAñadirCartera;
        private System.Windows.Forms.Button btCartera;
        private System.Windows.Forms.Button btContadorCartera;
        private System.Windows.Forms.Button btCarpetaa;
        private System.Windows.Forms.LinkLabel linkContanet;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;

        /// <summary>
        /// Designer container, released by Dispose(bool) when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The single Enlace instance every handler uses, created together with the form. Fecha,
        /// Número and the collections filled by LeerAsiento, LeerPlan or LeerDatos are properties
        /// of this object, and nothing in this class resets them between clicks. A handler that
        /// does not assign Fecha or Número therefore works with whatever an earlier handler left
        /// there.
        /// </summary>
        public NSOLE74.Enlace EmpresaCN { get; set; } = new NSOLE74.Enlace();
        public static object? Properties { get; private set; }

        /// <summary>
        /// InitializeComponent must run first: it creates every control and attaches the Click,
        /// LinkClicked and Load handlers, so no handler below can fire before it.
        /// </summary>
        public Formulario()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        // EMPRESAS --------------------------------------------------------------------
        private void btEmpresa_Click(object sender, EventArgs e)
        {

        }

        // APUNTES ANALISTICA----------------------------------------------------------
        private void btAñadirAnalitica_Click(object sender, EventArgs e)
        {
            // Builds a new asiento in two steps, one diary line and one analytic line on the same
            // account and amount, then saves it with GrabarAsiento. Everything from opening to
            // closing sits inside the try, so CerrarEmpresa runs only when every earlier call
            // succeeded; both catch blocks only show a dialog.
            try
            {

                // Opening comes first in every handler that touches the company; the Fecha, Número
                // and Añadir calls below act on the company opened here.
                this.EmpresaCN.AbrirEmpresa("", "");

                // Añadir un apunte en el diario
                string fecha = "01/03/11";
                // This account goes into both AñadirApunte and AñadirAnalitica. btGbrAsiento_Click
                // uses the same literal, and its error branch matches a server message that quotes
                // it.
                string cuenta = "6000000001";
                string descripcion = "Factura 1111";
                // Analytic code, passed to AñadirAnalitica as its second argument, right after the
                // diary account.
                string cuentaAnalitica = "0001";
                byte sentido = 1; // 1 = Debe, 2 = Haber
                // The same 5200.00 is passed to both calls, so the analytic line carries the full
                // amount of the diary line.
                double importe = 5200.00;
                // Journal identifier as a string; the analytic call receives the same value.
                string diario = "1";

                // Parámetros opcionales de AñadirApunte
                object punteo = (short)0;
                // AñadirApunte takes these five by ref, so each needs its own variable. punteo is
                // declared as an object holding a boxed short because that ref parameter is typed
                // object.
                string canal = "000";
                string referencia = "";
                string notas = "";
                string archivoImagen = "";

                // Establecer la fecha del asiento; sin número, GrabarAsiento toma el siguiente del contador
                this.EmpresaCN.Fecha = fecha;
                this.EmpresaCN.Número = "";

                // Paso 1: Añadir el apunte en el diario
                this.EmpresaCN.AñadirApunte(
                    cuenta,
                    descripcion,
                    sentido,
                    importe,
                    diario,
                    ref punteo,
                    ref canal,
                    ref referencia,
                    ref notas,
                    ref archivoImagen
                );

                // Paso 2: Añadir el apunte de analítica
                // The analytic line must use the same account as the diary line added just above.
                // The server rejects analytics on an account that has no matching diary line in
                // the same asiento (see the error text handled in btGbrAsiento_Click).
                byte punteoAnalitica = 0;
                // AñadirAnalitica declares its own ref types: a byte punteo instead of the boxed
                // short, and a null canal where the diary line used "000".
                string canalAnalitica = null;

                // The argument order differs from AñadirApunte: diary account, then analytic
                // account, then description, sentido, amount and diary.
                this.EmpresaCN.AñadirAnalitica(
                    cuenta,
                    cuentaAnalitica,
                    descripcion,
                    sentido,
                    importe,
                    diario,
                    ref punteoAnalitica,
                    ref canalAnalitica
                );

                // Paso 3: Grabar el asiento
                this.EmpresaCN.GrabarAsiento();

                // Cerrar la empresa
                this.EmpresaCN.CerrarEmpresa();
            }
            catch (COMException ex)
            {
                // string.Contains is ordinal and case-sensitive, so only a message holding this
                // exact fragment gets the warning dialog. Every other COM error falls to the
                // generic branch, which shows the raw text.
                if (ex.Message.Contains("apuntes ya grabados"))
                {
                    MessageBox.Show("Error: Ya existen apuntes grabados en esta cuenta. No se puede añadir un nuevo apunte.", "Error de Apuntes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("Error COM: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Non-COM failures land here. The order of the catch blocks matters, because C#
                // rejects a general Exception catch placed before COMException.
                MessageBox.Show("Ha ocurrido un error inesperado: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



            // Sits after the try/catch, so the help text appears both after a successful save and
            // after either error dialog.
            MessageBox.Show("Función equivalente sin caracteres especiales: AddCostCenter Cuando introducimos los apuntes en el diario, podremos añadir también apuntesde contabilidad Analítica.No hay límite al número de apuntes que sepueden incorporar en un asiento.");
        }
        /// <summary>
        /// Loads asiento 000001 dated 05/01/24 with LeerAsiento and walks its analytic lines.
        /// ContadorAnalitica gives how many lines the read produced and Analitica(i) returns them
        /// by 1-based index, so an entry with no analytics skips the loop entirely.
        /// </summary>
        private void btAnalítica_Click(object sender, EventArgs e)
        {
            // ---- Paso 1: Abrir la Empresa
            this.EmpresaCN.AbrirEmpresa("", "");

            // ---- Paso 2: Leer un asiento primero

            string numeroAsiento = "000001"; // Número del asiento

            // Establecer los valores de fecha y número de asiento
            this.EmpresaCN.Fecha = "05/01/24";
            // Both properties must be set before LeerAsiento so the read targets this date and
            // number.
            this.EmpresaCN.Número = numeroAsiento;

            // Leer el asiento
            this.EmpresaCN.LeerAsiento("", "");

            // ---- Paso 3: Analizar los apuntes de analítica

            // Asegúrate de leer al menos un asiento antes de usar esta función
            for (int i = 1; i <= this.EmpresaCN.ContadorAnalitica; i++)
            {
                // Obtener detalles de cada apunte de analítica
                string cuentaContable = this.EmpresaCN.Analitica(i).CuentaContable;
                // Analitica(i) is called again for each field, so every analytic line costs four
                // accessor calls; a count of 3 means 12 calls to the COM object.
                string descripcion = this.EmpresaCN.Analitica(i).Descripción;
                double importe = this.EmpresaCN.Analitica(i).Importe;
                string cuentaAnalitica = this.EmpresaCN.Analitica(i).CuentaAnalitica;

            }

            // Shown between the read and CerrarEmpresa, before the company is closed.
            MessageBox.Show("Con esta función podremos analizar diferentes elementos de la analitica asociada a un asiento. Es indispensable antes de usar esta función el que ya se haya configurado la analítca en la empresa y hayan apuntes con analítica. Un apunte que contiene analítica puede contener varios centros de costo, descripciones y importes.");

            // ---- Paso 4: Cerrar la Empresa
            this.EmpresaCN.CerrarEmpresa();

        }

        private void btCanal_Click(object sender, EventArgs e)
        {

        }

        private void label15_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Performs the same read as btAnalítica_Click, but inside try/finally. The finally runs
        /// CerrarEmpresa after success, after the catch has shown an error, and even when
        /// AbrirEmpresa itself is what threw.
        /// </summary>
        private void btContanalitica_Click(object sender, EventArgs e)
        {

            try
            {
                // ---- Paso 1: Abrir la Empresa
                this.EmpresaCN.AbrirEmpresa("", "");

                // ---- Paso 2: Leer un asiento primero

                // Determinar la fecha y el número de asiento que quieres leer
                string fecha = "05/01/24";
                string numeroAsiento = "000001"; // Número del asiento

                // Establecer los valores de fecha y número de asiento
                this.EmpresaCN.Fecha = fecha;
                this.EmpresaCN.Número = numeroAsiento;

                // Leer el asiento
                this.EmpresaCN.LeerAsiento("", "");

                // Mostrar cuantos apuntes de analítica hay en el Control
                MessageBox.Show("Determina la cantidad de apuntes de analítica después de leer un asiento.");

                // Recorrer y mostrar las cuentas analíticas de cada apunte
                for (int i = 1; i <= this.EmpresaCN.ContadorAnalitica; i++)
                {
                    // Held as an object; string interpolation calls ToString on it and prints an
                    // empty string when it is null. There is one dialog per analytic line, so 3
                    // lines give 3 dialogs after the introductory one.
                    object cuentaAnalitica = this.EmpresaCN.Analitica(i).CuentaAnalitica;

                    //Mostrar la cuenta analítica
                    MessageBox.Show($"Cuenta Analítica {i}: {cuentaAnalitica}", "Determina la cantidad de apuntes de analítica después de leer un asiento.");
                }
            }
            catch (Exception ex)
            {
                // Mostrar un mensaje de error en caso de excepción
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // ---- Paso 3: Cerrar la Empresa
                this.EmpresaCN.CerrarEmpresa();
            }

        }

        /// <summary>
        /// Creates two analytic accounts in sequence with CrearAnalitica, which takes code,
        /// description and level by ref; each call therefore needs variables rather than literals.
        /// </summary>
        private void btCrearAnalitica_Click(object sender, EventArgs e)
        {

            // ---- Paso 1: Abrir la Empresa
            this.EmpresaCN.AbrirEmpresa("", "");

            // ---- Paso 2: Crear la cuenta de analítica principal
            string codigoContable1 = "010001";
            string descripcion1 = "Departamento Administración";
            string nivel = "0";

            // Crear la cuenta analítica principal
            this.EmpresaCN.CrearAnalitica(ref codigoContable1, ref descripcion1, ref nivel);

            // ---- Paso 3: Crear una segunda cuenta analítica
            string codigoContable2 = "010002";
            // A second set of variables instead of reusing the first. A by-ref call may write back
            // into its arguments, and fresh variables keep the second call's inputs independent of
            // anything the first call returned.
            string descripcion2 = "Departamento Asistencia";
            string nivel2 = "0";

            // Crear la segunda cuenta analítica
            this.EmpresaCN.CrearAnalitica(ref codigoContable2, ref descripcion2, ref nivel2);
            // Shown after both creations and before CerrarEmpresa.
            MessageBox.Show("Con este comando podemos crear una cuenta de analítica o centro de costes de ContaNet.");


            // ---- Paso 4: Cerrar la Empresa
            this.EmpresaCN.CerrarEmpresa();

        }
     
        //------  AQUI EMPIEZAN LOS IVA-------------

        private void btContadorIVA_Click(object sender, EventArgs e)
        {

            // Only Número is set here and Fecha is not assigned, so LeerAsiento uses whatever
            // Fecha the shared EmpresaCN currently holds, for example one left by an earlier
            // click.
            this.EmpresaCN.AbrirEmpresa("", "");
            // Establecer el numero de asiento
            this.EmpresaCN.Número = "000106";

            // Leer el asiento
            this.EmpresaCN.LeerAsiento("", "");

            // Determina la cantidad de apuntes en el libro de IVA que existen al leer un asiento. (Vease LeerAsiento)
            int contadorIVA = this.EmpresaCN.ContadorIva;

            // The count and the explanation share a single dialog, split by \n.
            MessageBox.Show($"Contador de IVA: {contadorIVA}. \nDetermina la cantidad de apuntes en el libro de IVA que existen al leer un asiento. (Vease LeerAsiento)");

            this.EmpresaCN.CerrarEmpresa();

        }

        /// <summary>
        /// Assembles one asiento holding a debit diary line on the customer account and a VAT book
        /// record for invoice 1115, then saves both together with GrabarAsiento. The diary line is
        /// posted for base_importe (36000.00), while total (36720.00) goes only to AñadirIVA.
        /// </summary>
        private void btAñadirIVA_Click(object sender, EventArgs e)
        {

            this.EmpresaCN.AbrirEmpresa("", "");

            // Datos del IVA
            string fecha_iva = "02/01/24";
            // cuentaCliente and cuenta below hold the same account, so the VAT record and the
            // diary line name one customer.
            string cuentaCliente = "430000000"; // cuenta del cliente
            string factura = "1115";
            // The invoice date is separate from the asiento date in fecha_iva; both are dd/mm/yy
            // strings.
            string fechaFactura = "01/02/14"; // FECHAS
            string cuentaIVA = "4770000005"; // cuenta del IVA
            string codIVA = "02";
            // Passed by ref as the srtc argument of AñadirIVA.
            string srtc = "R"; // SRTC: libro repercutido o soportado
            double base_importe = 36000.00; // base del IVA
            // Base and total are passed to the server unchanged. This handler performs no
            // calculation between them.
            double total = 36720.00; // total de la factura

            // Añadir un apunte en el diario
            string cuenta = "430000000";        // Cuenta contable
            string descripcion = "Factura 1111";        // Descripción del apunte
            byte sentido = 1;                           // Sentido: 1 para Debe, 2 para Haber
            string diario = "1";                        // Diario del apunte


            // Parámetros opcionales de AñadirApunte
            object punteo = (short)0;
            string canal = "000";
            string referencia = "";
            string notas = "";
            string archivoImagen = "";

            // Establecer la fecha del asiento; sin número, GrabarAsiento toma el siguiente del contador
            this.EmpresaCN.Fecha = fecha_iva;
            // Fecha and Número are assigned before AñadirApunte, so the diary line and the VAT
            // record added after it are built under the same date and number that GrabarAsiento
            // then saves.
            this.EmpresaCN.Número = "";

            // Añadir el apunte en el diario
            this.EmpresaCN.AñadirApunte(cuenta, descripcion, sentido, base_importe, diario, ref punteo, ref canal, ref referencia, ref notas, ref archivoImagen);

            //---------------------------------------- Segundo asiento -------------------------------------------

            // Datos del IVA

            string referenciaIva = null;
            // Every optional field of AñadirIVA goes by ref, so each needs a local. referenciaIva
            // and serieFacturas go in as null, while the other text fields go in as empty strings
            // or fixed codes.
            string claveOperacion = "";
            string serieFacturas = null;

            string prorata = "0";
            // A float, matching the type of the retencion ref parameter; prorata above is passed
            // as the string "0" instead.
            float retencion = 0.0f;
            string regimenEspecial = "";
            string codigoSII = "0000";
            string descripcionSII = "";
            string idSII = "";
            string factura60Caracteres = "";
            string noFacturaRectificativa = "";
            string titulo = "";
            string nif = "";
            string numeroOrden = "";
            string periodoPresentacion = "00";

            // Ejecutar la función AñadirIVA
            this.EmpresaCN.AñadirIVA(cuentaCliente, cuentaIVA, factura, fechaFactura, codIVA, ref srtc, base_importe, total, ref prorata, ref titulo, ref nif,
                                      ref numeroOrden, ref claveOperacion, ref referenciaIva, ref serieFacturas, ref retencion, ref regimenEspecial, ref codigoSII, ref descripcionSII,
                                      ref idSII, ref factura60Caracteres, ref noFacturaRectificativa, ref periodoPresentacion);

            // Grabar el Apunte en el Diario
            this.EmpresaCN.GrabarAsiento();

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();

            // Shown after CerrarEmpresa, with "Información" as the caption.
            MessageBox.Show("Función equivalente sin caracteres especiales: AddVAT. Este comando nos permite introducir en el libro de IVA / IGIC un apunte asociado al diario cuando así sea pertinente. Mediante esta función podremos crear apuntes del Libro Repercutido y Soportado, diferenciado por el campo SRTC. La Fecha y el Número servirán para mantener unidos a los apuntes de IVA con los apuntes contables.", "Información");
        }
        /// <summary>
        /// Adds a debit diary line on a customer account and a cash-basis VAT record for the same
        /// invoice text, saves the asiento and closes. No Fecha is assigned here, so the asiento
        /// uses whatever date the shared EmpresaCN holds. Three catch blocks map an
        /// invoice-not-found COM message, null references and anything else to separate dialogs.
        /// </summary>
        private void btAñadirIVACritCaja_Click(object sender, EventArgs e)
        {
            try
            {
                //Establecer los valores necesarios
                this.EmpresaCN.AbrirEmpresa("", "");
                // Definir los datos del asiento de la cuenta de cliente y del cliente
                string cuentaCliente = "4300000988"; // Cuenta del cliente
                // This string is the invoice identifier that AñadirIvaCriterioCaja receives as its
                // second argument.
                string FacturaNum = "Factura 1111"; // Factura 111 de prueba
                byte sentidoCliente = 1;
                // The same amount serves as the diary line amount and as the amount of the
                // cash-basis record.
                double importeCliente = 5200.00;
                string diario = "1";
                // Used twice: as the description of the diary line and as the fifth argument of
                // AñadirIvaCriterioCaja.
                string docHaber = "Medio Cobro";
                bool criterioCaja = this.EmpresaCN.EsCriterioCaja(docHaber);

                // Paso 1: Añadir el apunte con el criterio de caja

                // Parámetros opcionales de AñadirApunte
                object punteo = (short)0;
                string canal = "000";
                string referencia = "";
                string notas = "";
                string archivoImagen = "";

                // Sin número, GrabarAsiento toma el siguiente del contador
                this.EmpresaCN.Número = "";

                // Añadir un apunte en el diario
                this.EmpresaCN.AñadirApunte(cuentaCliente, docHaber, sentidoCliente, importeCliente, diario, ref punteo, ref canal, ref referencia, ref notas, ref archivoImagen);

               // Paso 2: Añadir el IVA del asiento al libro de IVA
               string cliente = "Cliente";
               // Starts as null and goes by ref as the last argument, so the call can write an
               // invoice date back into it.
               string fechaFactura = null;
               // Uses N_No_se_CobraPaga for the payment method and A_Criterio_de_caja for the
               // operation key. The invoice number string ties this record to the invoice.
               this.EmpresaCN.AñadirIvaCriterioCaja( cliente, FacturaNum, importeCliente, NSOLE74.MedioPago.N_No_se_CobraPaga, docHaber, true, NSOLE74.ClavesOperacion.A_Criterio_de_caja, null, ref fechaFactura);

                // Grabar el asiento con su IVA
                this.EmpresaCN.GrabarAsiento();

                // Cerrar la conexión con ContaNet
                this.EmpresaCN.CerrarEmpresa();

                // Mensaje de éxito
                MessageBox.Show("Apunte y IVA añadido correctamente", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (COMException ex)
            {
                // Manejar errores específicos relacionados con COM (ContaNet)
                if (ex.Message.Contains("No existe la factura"))
                {
                    // This dialog text names neither the invoice nor the customer, unlike the
                    // matching branch in btCobrofactCaja_Click.
                    MessageBox.Show("La factura  no existe para el cliente ", "Error de Factura", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Ocurrió un error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (NullReferenceException ex)
            {
                // Manejar posibles errores si las propiedades no están inicializadas
                MessageBox.Show("Error al obtener la descripción del IVA: " + ex.Message, "Error de IVA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Manejar cualquier otro error
                MessageBox.Show("Ha ocurrido un error inesperado: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Every catch block ends normally, so this help text is shown on all paths through the
            // handler.
            MessageBox.Show("Función equivalente sin caracteres especiales: AddVATCashBased\r\n\r\nCon esta función podremos agregar a asientos el Criterio de Caja al registro de IVA Asociado.");
        }

        /// <summary>
        /// EsCriterioCaja returns a bool for the given account, and string concatenation renders it
        /// as "True" or "False". The handler opens the company, asks, closes, then shows help.
        /// </summary>
        private void btEsCritCaja_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");
            string cuenta = "4300000001";
            bool esCritCaja = this.EmpresaCN.EsCriterioCaja(cuenta);
            MessageBox.Show("Criterio de Caja: " + esCritCaja, "Resultado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Con esta función podremos determinar cuando le aplica el Criterio de Caja a una empresa y una cuenta. Si la empresa es de criterio de caja, devolverá respuesta \"True\".En caso contrario va a buscar a los datos supletorios de la cuenta que pasamos y nos dice si esa cuenta es de criterio de caja, sino lo es, nos devolverá la respuesta \"False\".");

        }

        /// <summary>
        /// ExisteIva searches the VAT book for the reference passed by ref and returns an int. The
        /// dialog text reads 0 as not found and any other value as a register number.
        /// </summary>
        private void btExisteIVA_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");

            string referencia = "265";
            int registro = this.EmpresaCN.ExisteIva( ref referencia);

            // Esta función busca en el libro de IVA la referencia que le pasemos y nos devuelve el número de registro si lo encuentra o 0 si no está.
            MessageBox.Show($"Resultado de ExisteIva: {registro}. \nEsta función busca en el libro de IVA la referencia que le pasemos y nos devuelve el número de registro si lo encuentra o 0 si no está. ");

            this.EmpresaCN.CerrarEmpresa();

        }

        /// <summary>
        /// Reads asiento 000002 dated 02/01/24, then walks iva(i) from 1 to ContadorIva. A dialog
        /// is shown before the loop and again on every pass, so an entry with 3 VAT records
        /// produces 4 identical dialogs.
        /// </summary>
        private void btIVA_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");

            // Definir la fecha y número del asiento
            string fecha = "02/01/24";
            string numeroAsiento = "000002"; // Número del asiento, rellenado con ceros

            // Establecer los valores de fecha y número de asiento
            this.EmpresaCN.Fecha = fecha;
            this.EmpresaCN.Número = numeroAsiento;

            // Leer el asiento


            this.EmpresaCN.LeerAsiento("", "");

            MessageBox.Show("Con esta función podremos analizar diversas propiedades de los IVA/IGIC asociados a un apunte/asiento según los valores de EmpresaCN.fecha/EmpresaCN.número y usando el método de leer asiento.");

            // Asumiendo que el asiento tiene varios IVA/IGIC
            for (int i = 1; i <= this.EmpresaCN.ContadorIva; i++)
            {
                // Acceder a cada propiedad del IVA/IGIC
                var ivaClass = this.EmpresaCN.iva(i);

                // iva(i) is checked for null before its fields are read; a null entry skips the
                // reads but still gets the dialog below.
                if (ivaClass != null)
                {
                    string SII_FacturaExtendida = ivaClass.SII_FacturaExtendida;
                    string SII_DescripcionDocumento = ivaClass.SII_DescripcionDocumento;
                    double Base = ivaClass.Base;
                    float PorcRetencion = ivaClass.PorcRetencion;
                }
                MessageBox.Show("Con esta función podremos analizar diversas propiedades de los IVA/IGIC asociados a un apunte/asiento según los valores de EmpresaCN.fecha/EmpresaCN.número y usando el método de leer asiento.");

            }
            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();
        }

        // Funcipon para ver los Tipos de IVA.-
        private void btTiposIVA_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");

            // When this is 0 or negative, the else branch reports that no VAT types were found and
            // the loop is skipped.
            // No hay contador de tipos de IVA: se cuentan hasta el primer índice que no tiene tipo.
            int contadorTiposIVA = 0;
            // Probes TIPOSIVA with 1, 2, 3 and so on until the first null. If indices 1 to 3
            // return objects and 4 returns null, the count ends at 3. If index 2 is null but 3 is
            // not, the count stops at 1.
            while (this.EmpresaCN.TIPOSIVA(contadorTiposIVA + 1) != null)
                contadorTiposIVA++;

            // Verificamos que haya tipos de IVA disponibles
            if (contadorTiposIVA > 0)
            {
                // Recorremos cada tipo de IVA usando un bucle for
                for (int i = 1; i <= contadorTiposIVA; i++)
                {
                    // Each type is fetched a second time here, after the probe; the loop revisits
                    // exactly the indices the probe counted.
                    var tipoIVA = this.EmpresaCN.TIPOSIVA(i);

                    // Cuota, Recargo and TIPO are converted with ToString, while Descripción is
                    // used as it comes.
                    string cuota = tipoIVA.Cuota.ToString();
                    string descripcion = tipoIVA.Descripción;
                    string recargo = tipoIVA.Recargo.ToString();
                    string tipo = tipoIVA.TIPO.ToString();

                    // Mostrar los detalles del tipo de IVA en un MessageBox
                    string mensaje = $"Tipo: {tipo}, Cuota: {cuota}, Descripción: {descripcion}, Recargo: {recargo}";
                    // One dialog per VAT type, each with the same caption.
                    MessageBox.Show(mensaje, "Con esta función podremos analizar diversas propiedades del plan usando el método de LeerIVA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Reached when the very first probe, TIPOSIVA(1), returns null.
                MessageBox.Show("No se encontraron tipos de IVA disponibles.\nCon esta función podremos analizar diversas propiedades del plan usando el método de LeerIVA");
            }

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();
        }

        // AQUI EMPIEZAN LOS APUNTES --------------------------------------------------

        private void btAñadirApunte_Click(object sender, EventArgs e)
        {
            // Saves a one-line asiento with the explicit date 02/12/24 and the number "66", then
            // closes. Because Número is set, GrabarAsiento uses that number rather than the
            // counter, as the btNumAsiento_Click help text describes.
            this.EmpresaCN.AbrirEmpresa("", "");

            // Definir los datos del asiento de la cuenta Cliente
            string fecha = "02/12/24"; // Fecha del asiento
            // Not zero-padded, unlike the "000002"-style numbers the read handlers use. A second
            // click targets the same date and number again.
            string numero = "66";

            // Establecer la fecha y el número del asiento
            this.EmpresaCN.Fecha = fecha;
            this.EmpresaCN.Número = numero;

            // Añadir un apunte en el diario
            string cuenta = "4300000988"; // Cuenta del cliente
            string descripcion = "Factura 1111"; // Factura 111 de prueba
            byte sentido = 1; // 1 para Debe, 2 para Haber
            double importe = 5200.00; // Importe del apunte
            string diario = "1"; // Diario del apunte

            // Parámetros opcionales de AñadirApunte
            object punteo = (short)0;
            string canal = "000";
            string referencia = "";
            string notas = "";
            string archivoImagen = "";

            // Añadir el apunte
            this.EmpresaCN.AñadirApunte(cuenta, descripcion, sentido, importe, diario, ref punteo, ref canal, ref referencia, ref notas, ref archivoImagen);

            // Grabar el Apunte en el Diario
            this.EmpresaCN.GrabarAsiento();

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();
            // The second argument of MessageBox.Show is the caption, so "Confirmación" and the
            // help text go to the title bar and the first string is the body.
            MessageBox.Show("El asiento ha sido grabado correctamente.", "Confirmación\nFunción equivalente sin caracteres especiales: AddEntry\r\n\r\nCon esta función podremos añadir asientos nuevos al diario/extracto.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Reads asiento 000002 dated 20/01/24 and walks Apunte(i) from 1 to ContadorApuntes.
        /// </summary>
        private void btApunte_Click(object sender, EventArgs e)
        {

            this.EmpresaCN.AbrirEmpresa("", "");

            // Definir la fecha y número del asiento
            string fecha = "20/01/24";
            string numeroAsiento = "000002"; // Número del asiento, rellenado con ceros


            // Establecer los valores de fecha y número de asiento
            this.EmpresaCN.Fecha = fecha;
            this.EmpresaCN.Número = numeroAsiento;

            // Leer el asiento
            this.EmpresaCN.LeerAsiento("", "");

            // The loop condition reads ContadorApuntes on every pass, so each iteration makes one
            // extra property call on the COM object.
            for (int i = 1; i <= this.EmpresaCN.ContadorApuntes; i++)
            {
                // Apunte(i) is called once per field, which makes three calls per line.
                string cuenta = this.EmpresaCN.Apunte(i).Cuenta;
                string descripcion = this.EmpresaCN.Apunte(i).Descripción;
                double importe = this.EmpresaCN.Apunte(i).Importe;

            }
            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Con esta función podremos analizar diversas propiedades de los apuntes según los valores de EmpresaCN.fecha/EmpresaCN.número y usando el método de leer asiento.");

        }

        private void btContApunte_Click(object sender, EventArgs e)
        {
            // Reads by Número only, leaving Fecha as EmpresaCN holds it, and reports
            // ContadorApuntes in a dialog.
            this.EmpresaCN.AbrirEmpresa("", "");

            // Definir el número del asiento
            string numeroAsiento = "000106"; // Número del asiento, rellenado con ceros

            // Establecer el numero de asiento
            this.EmpresaCN.Número = numeroAsiento;

            // Leer el asiento
            this.EmpresaCN.LeerAsiento("", "");

            // Determina la cantidad de apuntes después de leer un asiento.
            // Obtener el número de apuntes leídos
            int contadorApuntes = this.EmpresaCN.ContadorApuntes;

            // Mostrar el resultado en un MessageBox
            MessageBox.Show($"El número de apuntes para el asiento {numeroAsiento} es: {contadorApuntes}", "Contador de Apuntes", MessageBoxButtons.OK, MessageBoxIcon.Information);

            MessageBox.Show("Determina la cantidad de apuntes después de leer un asiento. (Vease Leer Asiento)");

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();
        }
        /// <summary>
        /// Records a cash-basis collection of invoice 000011 for 700 through
        /// CobroFacturaCriterioCaja. It passes the cash account, the operation key, the collection
        /// date, the payment method and its description, plus seven by-ref fields. The inputs are
        /// declared before the try so both catch blocks can quote documento and cuenta.
        /// </summary>
        private void btCobrofactCaja_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");
            // Definimos los parámetros necesarios para cobrar la factura
            string cuenta = "4300000001";
            string documento = "000011";
            double importe = 700;
            string cuentaCaja = "5720000001";
            // Written with a four-digit year, while most handlers pass dd/mm/yy strings.
            string fechaCobro = "05/04/2024";
            string descripcionMedioCobro = "Transferencia";

            // Abrimos la empresa en ContaNet
            try
            {
                this.EmpresaCN.AbrirEmpresa("", "");

                // These seven go by ref, so the call can write back into them; descripcionAsiento
                // and fechaFactura start empty.
                string descripcionAsiento = "";  // Descripción del asiento
                string diario = "1";             // Diario
                string canal = "001";            // Canal
                string referencia = "";          // Referencia
                string notas = "";               // Notas
                string archivoImagen = "";       // Archivo de imagen
                string fechaFactura = "";        // Fecha de la factura

                // Llamamos a la función CobroFacturaCriterioCaja
                this.EmpresaCN.CobroFacturaCriterioCaja(
                    cuenta,
                    documento,
                    importe,
                    cuentaCaja,
                    NSOLE74.ClavesOperacion.A_Criterio_de_caja,
                    fechaCobro,
                    NSOLE74.MedioPago.N_No_se_CobraPaga,
                    descripcionMedioCobro,
                    ref descripcionAsiento,
                    ref diario,
                    ref canal,
                    ref referencia,
                    ref notas,
                    ref archivoImagen,
                    ref fechaFactura);

                // Si todo salió bien, mostramos un mensaje
                MessageBox.Show("Cobro de factura con criterio de caja registrado exitosamente.", "Operación Exitosa", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Cerramos la empresa al finalizar
                this.EmpresaCN.CerrarEmpresa();
            }
            catch (COMException ex)
            {
                // Manejar errores específicos relacionados con COM (ContaNet)
                if (ex.Message.Contains("No existe la factura"))
                {
                    // documento and cuenta are in scope here only because they are declared before
                    // the try.
                    MessageBox.Show("La factura " + documento + " no existe para el cliente/proveedor " + cuenta, "Error de Cobro de Factura", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Ocurrió un error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Manejar cualquier otro error
                MessageBox.Show("Ha ocurrido un error inesperado: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            MessageBox.Show("Con esta función podremos cobrar una factura acogida al cirterio de caja de manera que se apunte en el libro de IVA los importes asociados para la posterior declaración.");
            // Reached after success and after any caught error. On the success path CerrarEmpresa
            // has already run once inside the try.
            this.EmpresaCN.CerrarEmpresa();
        }
        /// <summary>
        /// Same call shape as btCobrofactCaja_Click, but through PagoFacturaCriterioCaja. Only
        /// COMException is caught, so any other exception leaves the handler before the closing
        /// call and the help dialog.
        /// </summary>
        private void btPagoFactCaja_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");
            // Definimos los parámetros necesarios para pagar la factura
            string cuenta = "4000000001"; // Por ejemplo: "4300000001"
            string documento = "1111"; // Número de la factura
            double importe = 500; // Importe de la factura
            string cuentaCaja = "572000000012"; // Por ejemplo: "5720000001"
            string fechaCobro = "10/06/24"; // Fecha de cobro en formato dd/mm/yy por ejemplo "14/12/24"
            string descripcionMedioCobro = "Transferencia"; // Por ejemplo: "Transferencia"

            try
            {
                string descripcionAsiento = "";  // Descripción del asiento
                string diario = "1";             // Diario
                string canal = "001";            // Canal
                string referencia = "";          // Referencia
                string notas = "";               // Notas
                string archivoImagen = "";       // Archivo de imagen
                string fechaFactura = "";        // Fecha de la factura

                // Llamamos a la función PagoFacturaCriterioCaja
                this.EmpresaCN.PagoFacturaCriterioCaja(
                    cuenta,                            // Cuenta del cliente/proveedor
                    documento,                         // Número de la factura
                    importe,                          // Importe de la factura
                    cuentaCaja,                       // Cuenta contable del pago
                    NSOLE74.ClavesOperacion.A_Criterio_de_caja,   // Clave de operación
                    fechaCobro,                       // Fecha de Cobro
                    NSOLE74.MedioPago.N_No_se_CobraPaga,            // Medio de Pago
                    descripcionMedioCobro,            // Descripción del medio de cobro
                    ref descripcionAsiento,
                    ref diario,
                    ref canal,
                    ref referencia,
                    ref notas,
                    ref archivoImagen,
                    ref fechaFactura);
            }
            catch (COMException ex)
            {
                // Manejar errores específicos relacionados con COM (ContaNet)
                if (ex.Message.Contains("No existe la factura"))
                {
                    // documento and cuenta are declared before the try so this branch can name
                    // them.
                    MessageBox.Show("La factura " + documento + " no existe para el cliente/proveedor " + cuenta, "Error de Factura", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Ocurrió un error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Cerramos la empresa al finalizar
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Con esta función podremos cobrar una factura acogida al cirterio de caja de manera que se apunte en el libro de IVA los importes asociados para la posterior declaración.");
        }


        /// <summary>
        /// Wired to the "Empresa" button (button1). Shows the string returned by Empresa() before
        /// closing the company; the help text describes it as the path and name of the active
        /// company.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");
            MessageBox.Show(this.EmpresaCN.Empresa());
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Mediante esta función sabremos la ruta y el nombre de la empresa activa.");

        }

        private void btConfigEmpresa_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");
            string concepto = "Pruebas de concepto";
            MessageBox.Show("El concepto 'Personal' se ha configurado correctamente con el valor '" + concepto + "'.", "Configuración Exitosa", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Mediante esta función podremos grabar datos personalizados en la empresa abierta. Podremos leer los conceptos asignándolos a una variable.");

        }
        /// <summary>
        /// NumeroEmpresa returns the company number as a string, and it is shown before
        /// CerrarEmpresa.
        /// </summary>
        private void btNumEmpresa_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");

            string numeroEmpresa = this.EmpresaCN.NumeroEmpresa();
            MessageBox.Show("Número de la empresa: " + numeroEmpresa, "Información Empresa", MessageBoxButtons.OK, MessageBoxIcon.Information);

            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Mediante esta función obtendremos el numero de la empresa abierta.");
        }
        private void btLeerConfig_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Shows help only and makes no call on EmpresaCN.
        /// </summary>
        private void btCerrarEmpresa_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Este comando cierra la empresa activa. No tiene argumentos.");

        }
        /// <summary>
        /// Creates a company from six strings and two enum values. No AbrirEmpresa precedes
        /// CrearEmpresa, and CerrarEmpresa follows the success dialog.
        /// </summary>
        private void btCrearempresa_Click(object sender, EventArgs e)
        {
            string nombre = "Empresa Servidor Ole"; // Nombre de la empresa
            // Passed to CrearEmpresa unchanged as its year argument.
            string año = "Actual: Formato= 12"; // Año
            string niveles = "12345"; // Niveles
            string auxiliares = "0010"; // Auxiliares
            string monedaBase = "1"; // Moneda base
            string mesApertura = "01"; // Mes de apertura

            // Parámetros de tipo Enum
            var planContable = NSOLE74.PlanContableNuevo.EmpresaAbierta;
            var ivaIgic = NSOLE74.Iva_Igic.iva_;

            // Creamos la empresa
            this.EmpresaCN.CrearEmpresa(nombre, año, niveles, auxiliares, monedaBase, mesApertura, planContable, ivaIgic );

            // Mensaje de confirmación
            MessageBox.Show("La empresa '" + nombre + "' ha sido creada exitosamente.", "Empresa Creada", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Con esta función podremos crear empresas nuevas");

        }
        /// <summary>
        /// Shows help only; every other handler that works on a company opens it itself.
        /// </summary>
        private void btAbrirEmpresa_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Con esta función podremos abrir la empresa de ContaNet donde vamos a introducir, consultar o variar los datos.");
        }
        /// <summary>
        /// Performs the same build as btAñadirAnalitica_Click with date 11/12/24, but inside
        /// try/catch/finally, where the finally closes the company on every path. Only COMException
        /// is caught, so any other exception leaves the handler after the finally runs and skips
        /// the help dialog.
        /// </summary>
        private void btGbrAsiento_Click(object sender, EventArgs e)
        {
            try
            {
                this.EmpresaCN.AbrirEmpresa("", "");

                // Definir la fecha y número del asiento
                this.EmpresaCN.Fecha = "11/12/24";
                this.EmpresaCN.Número = "";

                // Definir los datos del cliente
                string cuenta = "6000000001";
                string descripcion = "Factura 1111";
                byte sentido = 1;
                double importe = 5200.00;
                string diario = "1";
                string cuentaAnalitica = "0001"; // Cuenta de analítica

                // Parámetros opcionales de AñadirApunte
                object punteo = (short)0;
                string canal = "000";
                string referencia = "";
                string notas = "";
                string archivoImagen = "";

                // Añadir el apunte en el diario
                this.EmpresaCN.AñadirApunte(cuenta, descripcion, sentido, importe, diario, ref punteo, ref canal, ref referencia, ref notas, ref archivoImagen);

                byte punteoAnalitica = 0;
                string canalAnalitica = null;

                // Añadir la contabilidad analítica
                this.EmpresaCN.AñadirAnalitica(cuenta, cuentaAnalitica, descripcion, sentido, importe, diario, ref punteoAnalitica, ref canalAnalitica);

                // Grabar el asiento
                this.EmpresaCN.GrabarAsiento();

                // Mensaje de éxito
                MessageBox.Show("El apunte y la contabilidad analítica han sido añadidos correctamente.", "Confirmación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (COMException ex)
            {
                // Manejar el error cuando la cuenta no pertenece al grupo 6 ni al 7
                if (ex.Message.Contains("Hay datos para grabar analítica en la cuenta: 6000000001 pero no hay un apunte contable con esa cuenta, o no es una cuenta de analítica"))
                {
                    // Reached only when the server text contains this whole sentence, account
                    // number included. If cuenta changes without the same change to the matched
                    // string, this error goes to the generic branch.
                    MessageBox.Show("Error al grabar el asiento: La cuenta 6000000001 tiene datos de analítica, pero no está asociada a un apunte contable o no es una cuenta de analítica válida.", "Error de Analítica", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Error al grabar el asiento: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // Cerrar la conexión
                this.EmpresaCN.CerrarEmpresa();
            }
            // Shown after a successful save or after a handled COM error.
            MessageBox.Show("El comando GrabarAsiento da el comando al servidor para grabar un asiento contable, después que se ha creado.\r\nUn asiento se considera un conjunto de apuntes contables, con su respectiva entrada en el libro de IVA, como también los registros de cartera. Si no se asigna número, el programa automáticamente asignará el número de asiento del Control de Asiento. (Véase AñadirApunte, AñadirIVA o AñadirCartera)", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Help text only; AnularAsiento itself is never called here.
        /// </summary>
        private void btAnularAsiento_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Este comando anulará un asiento determinado en ContaNet. Obligatoriamente debemos pasar la fecha y el numero de asiento a borrar.\r\nSi se utiliza LeerAsiento antes de AnularAsiento, se conservarán en memoria todos los datos del asiento en el formato designado arriba.\r\nEsto permite que se modifique cualquier dato y que se dé nuevamente el comando GrabarAsiento, y quedará grabado el asiento con todas las modificaciones.");
        }
        /// <summary>
        /// LeerAnteriorAsiento steps back from the entry EmpresaCN currently has selected. This
        /// handler sets neither Fecha nor Número, so the starting point is whatever the shared
        /// object holds.
        /// </summary>
        private void btAntAsiento_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");

            this.EmpresaCN.LeerAnteriorAsiento();
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Este comando permite leer el asiento anterior al que ya está solicitado");
        }
        /// <summary>
        /// Reads asiento 000106 dated 01/05/24, then for each diary line walks every VAT record and
        /// every cartera record. The inner loops do not depend on i, so with 3 lines, 2 VAT records
        /// and 1 cartera record, iva(j) is called 6 times and cartera(k) 3 times.
        /// </summary>
        private void btLeerAsiento_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");

            this.EmpresaCN.Fecha = "01/05/24";
            this.EmpresaCN.Número = "000106";
            this.EmpresaCN.LeerAsiento("", "");


            for (int i = 1; i <= this.EmpresaCN.ContadorApuntes; i++)
            {
                string cuenta = this.EmpresaCN.Apunte(i).Cuenta;

                for (int j = 1; j <= this.EmpresaCN.ContadorIva; j++)
                {
                    string Numero_Orden = this.EmpresaCN.iva(j).NumeroOrden;
                }
                // Leer registros de Cartera

                for (int k = 1; k <= this.EmpresaCN.ContadorCartera; k++)
                {
                    // FechaVencimiento is converted with ToString, so the resulting text depends
                    // on the runtime type the accessor returns.
                    string FechaVencimiento = this.EmpresaCN.cartera(k).FechaVencimiento.ToString();
                }
            }
            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();

            // Mostrar mensaje de confirmación
            MessageBox.Show("Los datos del asiento se han leído y mostrado correctamente.", "Confirmación", MessageBoxButtons.OK, MessageBoxIcon.Information);

            MessageBox.Show("Leerá los apuntes del Asiento, según los valores de EmpresaCN.fecha y EmpresaCN.número o usando las variables de las que dispone el método.");

        }

        /// <summary>
        /// LeerProximoAsiento moves forward from the entry currently selected in EmpresaCN, without
        /// setting Fecha or Número.
        /// </summary>
        private void btProxAsiento_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");

            this.EmpresaCN.LeerProximoAsiento();
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Este comando permite leer el asiento siguiente al que ya está solicitado.");
        }

        /// <summary>
        /// Wired to the "Leer Últ. Asiento" button. According to its help text, LeerUltimoAsiento
        /// reads the last entry entered, which can differ from the highest number used.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");

            this.EmpresaCN.LeerUltimoAsiento();
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Este comando permite leer el último asiento introducido del ejercicio contable el cual puede diferir del último número de asiento usado.");
        }

        /// <summary>
        /// Sets Número to "000001" without saving or reading anything. Nothing in this class clears
        /// it afterwards, so a later handler that does not set its own number starts from this
        /// value.
        /// </summary>
        private void btNumAsiento_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");
            this.EmpresaCN.Número = "000001";

            MessageBox.Show("Función equivalente sin caracteres especiales: Number\r\n\r\nAl preparar un asiento para grabarlo, el número de asiento se asigna con el comando Número. Si no se asigna numero (como en el ejemplo 2) , entonces el servidor OLE asignará automáticamente el siguiente número del contador.\r\nSi se asigna un número, entonces se grabará con el número asignado manualmente. Igual que la fecha, el numero se utiliza, tanto al grabar asientos, como al consultarlos.");
            this.EmpresaCN.CerrarEmpresa();

        }

        /// <summary>
        /// Wired to the "Leer Prim. Asiento" button (btPrimerAs). LeerPrimerAsiento needs no Fecha
        /// or Número.
        /// </summary>
        private void btPrimerAs_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");

            this.EmpresaCN.LeerPrimerAsiento();
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Este comando permite leer el primer asiento del ejercicio contable.");
        }

        /// <summary>
        /// CrearPresupuesto takes account, description, period and amount all as strings, so the
        /// amount "103" is passed as text rather than as a number.
        /// </summary>
        private void btCrearPresupuest_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");

            // Definir el número de cuenta y los valores del presupuesto
            string cuenta = "7000000001"; // Número de cuenta / cuenta de ventas
            string descripcion = "Ventas 1";    // Descripción del presupuesto
            string periodo = "0";       // Periodo
            string importe = "103";     // Importe del presupuesto

            // Crear el presupuesto

            this.EmpresaCN.CrearPresupuesto(cuenta, descripcion, periodo, importe);

            // Mostrar el resultado en un MessageBox
            MessageBox.Show($"Presupuesto creado:\n\nCuenta: {cuenta}\nDescripción: {descripcion}\nPeriodo: {periodo}\nImporte: {importe}", "Presupuesto Creado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.EmpresaCN.CerrarEmpresa();

            MessageBox.Show("Con esta función podremos crear los presupuestos en ContaNet.");

        }
        /// <summary>
        /// Spreads an annual budget evenly over months 1 to 12 on account 7000000001 with
        /// ModificarPresupuesto. The split uses long integer division: 15000 / 12 is exactly 1250,
        /// but 15005 would also give 1250, and the remaining 5 would go to no month.
        /// </summary>
        private void btModificar_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");

            // Supongamos que ya tenemos el presupuesto anual
            long presupuestoAnual = 15000;

            // Calcular el presupuesto mensual como el 1/12 del presupuesto anual
            long presupuestoMensual = presupuestoAnual / 12;

            // Ver todos los meses del año y asignar el valor mensual
            for (int mes = 1; mes <= 12; mes++)
            {
                // Modificar el presupuesto del mes con el valor mensual
                this.EmpresaCN.ModificarPresupuesto("7000000001", mes, presupuestoMensual);
            }

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();

            // Mostrar mensaje de confirmación
            MessageBox.Show("El presupuesto anual y mensual ha sido modificado correctamente y los valores se han almacenado.", "Confirmación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            MessageBox.Show("Esta función nos permite modificar los datos de una cuenta presupuestada, normalmente del grupo 6 o 7.");
        }

        /// <summary>
        /// Creates or updates the supplementary-data record for account 4300000001 with CrearDatos.
        /// Contact fields, tax defaults and flags are all passed positionally, so their order must
        /// match the library signature exactly.
        /// </summary>
        private void btCrearDatos_Click(object sender, EventArgs e)
        {

            this.EmpresaCN.AbrirEmpresa("", "");

            // Definir los datos a rellenar
            string cuenta = "4300000001";
            string titulo = "Ana Torres"; // Titulo
            string nif = "XXXX"; // NIF
            string direccion = "C/. XXX";
            string cp = "38205";
            string municipio = "La Laguna";
            string provincia = "Tenerife";
            string cvp = "V";
            // importe347 and riesgo are doubles, both passed as 0.
            double importe347 = 0;
            string telefono = "900 000001";
            string fax = "900 000002";
            double riesgo = 0;
            string tipoIva = "02";
            string notas = "";
            // actualizar goes into the fifteenth positional slot of CrearDatos, after notas.
            bool actualizar = false;

            // Si no deseas actualizar un campo, puedes pasar "-1"
            string pais = "-1";  // -1 significa no actualizar el campo
            string vencimientos = "-1";
            string diasDePago = "-1";
            string email = "-1";
            string paginaWeb = "-1";
            // The last three arguments are bool flags, all false here.
            bool criterioCaja = false;
            bool omitir347 = false;
            bool omitir415 = false;

            // Llamar a la función CrearDatos
            this.EmpresaCN.CrearDatos(
                cuenta, titulo, nif, direccion, cp, municipio, provincia, cvp, importe347,
                telefono, fax, riesgo, tipoIva, notas, actualizar,
                pais, vencimientos, diasDePago, email, paginaWeb, criterioCaja, omitir347, omitir415);

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();

            // Mensaje de confirmación
            MessageBox.Show("Los datos se han creado y almacenado correctamente.", "Confirmación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            MessageBox.Show("Con este comando se puede crear una ficha de datos supletorios de una cuenta del plan contable de ContaNet. Si la cuenta no existe la crea. En caso de no existir se actualizará la cuenta si el valor de Actualizar es verdadero.\r\nEn caso de que no queramos actualizar un campo, debemos poner \"-1\" en ese campo. En caso de que lo dejemos vacío \"\" se borrara de los datos supletorios de la cuenta.");
        }
        /// <summary>
        /// LeerDatos writes the account's title back into its second argument, and every record
        /// loaded is then walked with ContadorDatos.
        /// </summary>
        private void btDatos_Click(object sender, EventArgs e)
        {

            this.EmpresaCN.AbrirEmpresa("", "");

            // Definir la cuenta para consultar los datos
            string cuenta = "4000000001"; // Cambia según la cuenta que quieras consultar
            string tituloCuenta = "";
            // Llamar a la función LeerDatos
            this.EmpresaCN.LeerDatos(ref cuenta, ref tituloCuenta);

            // Acceder a los datos
            for (int i = 1; i <= this.EmpresaCN.ContadorDatos; i++)
            {
                // DATOS(i) is fetched anew for each of the seven fields, so a read that loads 2
                // records makes 14 accessor calls.
                string titulo = this.EmpresaCN.DATOS(i).titulo;
                string direccion = this.EmpresaCN.DATOS(i).Direccion;
                string cp = this.EmpresaCN.DATOS(i).cp;
                string municipio = this.EmpresaCN.DATOS(i).Municipio;
                string provincia = this.EmpresaCN.DATOS(i).Provincia;
                string telefono = this.EmpresaCN.DATOS(i).Telefono;
                string fax = this.EmpresaCN.DATOS(i).Fax;
            }

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Con esta función podremos analizar diversas propiedades de los datos supletorios usando el método de LeerDatos.");
        }
        /// <summary>
        /// Same sequence and account as btDatos_Click; only the closing help text differs.
        /// </summary>
        private void btLeerDatos_Click(object sender, EventArgs e)
        {

            this.EmpresaCN.AbrirEmpresa("", "");

            // Definir la cuenta
            string cuenta = "4000000001"; // Cambia según la cuenta que quieras consultar
            string tituloCuenta = "";
            // Llamar a la función LeerDatos
            this.EmpresaCN.LeerDatos(ref cuenta, ref tituloCuenta);

            // Acceder a los datos
            for (int i = 1; i <= this.EmpresaCN.ContadorDatos; i++)
            {
                string titulo = this.EmpresaCN.DATOS(i).titulo;
                string direccion = this.EmpresaCN.DATOS(i).Direccion;
                string cp = this.EmpresaCN.DATOS(i).cp;
                string municipio = this.EmpresaCN.DATOS(i).Municipio;
                string provincia = this.EmpresaCN.DATOS(i).Provincia;
                string telefono = this.EmpresaCN.DATOS(i).Telefono;
                string fax = this.EmpresaCN.DATOS(i).Fax;
            }

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Mediante esta función podremos leer los datos supletorios de un Código contable o de un grupo de ellos");
        }
        /// <summary>
        /// CrearCuenta takes every argument by ref, so each value is passed in its own variable.
        /// </summary>
        private void btCrCuenta_Click(object sender, EventArgs e)
        {
            // Determinar la cuenta y la descripción
            string codigocontable = "4300000988"; // El código de la cuenta a actualizar
            string descripcion = "LUIS MARTIN"; // La descripción que se quiere actualizar

            // Abrir la empresa

            this.EmpresaCN.AbrirEmpresa("", "");

            // Nivel and esAnalitica go by ref like the code and the description, with false as the
            // fourth argument.
            string Nivel = "0";
            bool esAnalitica = false;
            // "-1" is passed as the NIF value.
            string nif = "-1";

            // Actualizar la cuenta en la base de datos
            this.EmpresaCN.CrearCuenta(ref codigocontable, ref descripcion, ref Nivel, ref esAnalitica, ref nif);

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();

            // Mostrar un mensaje de confirmación
            MessageBox.Show($"La cuenta ha sido creada correctamente.", "Confirmación");
            MessageBox.Show("Con este comando podemos crear una cuenta en el plan contable de ContaNet.");
        }
        /// <summary>
        /// Creates an account in the alternative plan with CrearAlterna. CerrarEmpresa sits inside
        /// the try, so it runs only when the creation succeeded, while the help dialog at the end
        /// is shown on every path.
        /// </summary>
        private void btCrearAlterna_Click(object sender, EventArgs e)
        {
            try
            {
                // Parámetros
                string codigocontable = "4300000988"; // El código de la cuenta a actualizar
                string descripcion = "LUIS MARTIN"; // La descripción que se quiere actualizar

                // Abrir la empresa
                this.EmpresaCN.AbrirEmpresa("", "");

                string Nivel = "0";

                // Crear la cuenta alterna
                this.EmpresaCN.CrearAlterna(ref codigocontable, ref descripcion, ref Nivel);

                // Cerrar la conexión
                this.EmpresaCN.CerrarEmpresa();

                // Si no hubo excepción, la cuenta fue creada con éxito
                MessageBox.Show("La cuenta alterna ha sido creada correctamente.", "Confirmación");
            }
            catch (COMException ex)
            {
                // Capturar excepción del error COM y mostrar el mensaje correspondiente
                if (ex.Message.Contains("El campo 0 de la clave 6 está fuera de rango"))
                {
                    // Chosen only when the COM message contains this exact fragment; any other COM
                    // text is shown raw.
                    MessageBox.Show("Error: El campo especificado está fuera de rango. Revisa los datos ingresados.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Error COM: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Mostrar un mensaje de error general
                MessageBox.Show("Ha ocurrido un error inesperado: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            MessageBox.Show("Con este comando podemos crear una cuenta para un plan de cuentas alternativo de ContaNet.");
        }
        /// <summary>
        /// Reads the plan for one account code and walks Plan(i) from 1 to ContadorPlan. LeerPlan
        /// takes three strings, and the last two are left empty here.
        /// </summary>
        private void btLeerPlan_Click(object sender, EventArgs e)
        {
            // Abrir la empresa

            this.EmpresaCN.AbrirEmpresa("", "");

            // Nivel de Datos // Fecha de Apertura // Numero cuenta
            this.EmpresaCN.LeerPlan("700000001", "", "");  // Puedes modificar según lo que desees consultar

            // Recorrer el plan leído
            for (int i = 1; i <= this.EmpresaCN.ContadorPlan; i++)
            {
                string cuenta = this.EmpresaCN.Plan(i).Cuenta.ToString();
            }
            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Con esta función podremos analizar diversas propiedades de los datos pertenecientes al plan contable.\r\nLas funciones de LeerPlan y LeerExtracto solo permiten consultas y no modificaciones, a diferencia de la opción de LeerAsiento, que si permite hacer modificaciones y volver a grabar el asiento.\r\nEste comando esta asociado a las funciones: Plan, PlanDebe y PlanHaber");
        }
        private void btLeerPlanEx_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Este comando permite leer una cuenta del plan contable. En la cuenta a consultar se pueden utilizar * o ? para las consultas. Es decir es posible incluso de una sola lectura leer todo el plan contable. El Nivel es opcional, y de incluirse limitará la lectura a las cuentas del nivel seleccionado.\r\nLas funciones de LeerPlan y LeerExtracto solo permiten consultas y no modificaciones, a diferencia de la opción de LeerAsiento, que si permite hacer modificaciones y volver a grabar el asiento.\r\nEste comando esta asociado a las funciones PlanDebe y PlanHaber. \nFunción no disponible en CSharp");
        }

        /// <summary>
        /// Same as btLeerPlan_Click, but with "700*". The btLeerPlanEx help text says * and ? act
        /// as wildcards, so one read can return many accounts, each visited once by the loop.
        /// </summary>
        private void btPlan_Click(object sender, EventArgs e)
        {

            this.EmpresaCN.AbrirEmpresa("", "");

            // Nivel de Datos // Fecha de Apertura // Numero cuenta
            this.EmpresaCN.LeerPlan("700*", "", "");  // Puedes modificar según lo que desees consultar

            // Recorrer el plan leído
            for (int i = 1; i <= this.EmpresaCN.ContadorPlan; i++)
            {
                string cuenta = this.EmpresaCN.Plan(i).Cuenta.ToString();
                // DebeEnero is read as a second field per account, so Plan(i) is called twice per
                // iteration.
                string debe2 = this.EmpresaCN.Plan(i).DebeEnero.ToString();

            }
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Con esta función podremos analizar diversas propiedades del plan usando el método de LeerPlan.");

        }

        /// <summary>
        /// año(ref mes) returns the year as a string. mes starts at 0 and goes by ref, so the call
        /// can write a month back into it.
        /// </summary>
        private void btAño_Click(object sender, EventArgs e)
        {

            this.EmpresaCN.AbrirEmpresa("", "");

            this.EmpresaCN.AbrirEmpresa("", "");
            short mes = 0;
            string año = this.EmpresaCN.año(ref mes);

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Función equivalente sin caracteres especiales: Year\r\n\r\nCon esta función podremos saber el año de la empresa que hemos abierto.");
        }

        /// <summary>
        /// AnularCuenta removes the given account; the confirmation dialog appears before
        /// CerrarEmpresa. According to the help text, no check for diary lines is made first.
        /// </summary>
        private void btAnuCuenta_Click(object sender, EventArgs e)
        {

            this.EmpresaCN.AbrirEmpresa("", "");

            // Determinar la cuenta a borrar
            string cuenta = "4300000001"; // Cambia según la cuenta que indique

            // Anular la cuenta
            this.EmpresaCN.AnularCuenta(cuenta);

            // Mostrar mensaje de confirmación
            MessageBox.Show($"La cuenta {cuenta} ha sido anulada correctamente.", "Confirmación", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Este comando anulará una cuenta del Plan Contable en ContaNet. Sólo debemos pasar el Código Contable a borrar.\r\nDebe tener en cuenta que no comprobará si tiene apuntes en el diario, por lo que debe tener cuidado antes de borrar cuentas.");
        }

        /// <summary>
        /// BuscarDescripcion takes the text and the case flag by ref and returns a bool, which
        /// interpolation renders as "True" or "False".
        /// </summary>
        private void btBusDescrip_Click(object sender, EventArgs e)
        {

            this.EmpresaCN.AbrirEmpresa("", "");

            // Crear una cadena con lo que se quiere buscar
            string encontrar = "VARIOS";

            // Definir parámetro si se busca o no diferenciando mayúsculas y minúsculas
            bool distinguirMayusculas = false; // Cambia a true si quieres que diferencie mayúsculas y minúsculas

            // Invocar la función BuscarDescripcion
            bool encontrado = this.EmpresaCN.BuscarDescripcion(ref encontrar, ref distinguirMayusculas);

            // Mostrar el resultado
            MessageBox.Show($"{encontrado}", "Resultado de la búsqueda");

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Con esta función podemos buscar en el diario la descripción de un apunte, diferenciando Mayusculas y Minusculas si lo deseamos, devolviendo si está (\"Verdadero\") o si no esta la descripción (\"Falso\")");
        }
        /// <summary>
        /// The amount to find goes by ref as a double; the result is a bool shown as "True" or
        /// "False".
        /// </summary>
        private void btBusImport_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");

            // Definir el importe a buscar
            double importeBuscar = 1250.30;

            // Invocar la función BuscarImporte
            bool encontrado = this.EmpresaCN.BuscarImporte(ref importeBuscar);

            // Mostrar el resultado
            MessageBox.Show($"{encontrado}", "Resultado de la búsqueda de Importe");

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Permite buscar en el diario el importe de un apunte, devolviendo si está (\"Verdadero\") o si no esta la descripción (\"Falso\")");
        }


        /// <summary>
        /// Same pattern for the Referencia column. According to the help text, a True result lets
        /// the matching lines be read through Extracto.
        /// </summary>
        private void btBusRef_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");
            // Definir la referencia a buscar
            string referenciaBuscar = "1111";
            bool distinguirMayusculas = false; // Cambia a true si quieres que diferencie mayúsculas y minúsculas

            // Llamar a la función BuscarReferencia

            bool encontrado = this.EmpresaCN.BuscarReferencia(ref referenciaBuscar, ref distinguirMayusculas);

            // Mostrar el resultado
            MessageBox.Show($"{encontrado}", "Resultado de la búsqueda de Referencia");

            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Permite buscar en el diario, en la columna \"Referencia\" la descripción que deseemos, diferenciando Mayúsculas y Minúsculas si lo deseamos, devolviendo si está (\"Verdadero\") o si no esta la descripción (\"Falso\").\r\nEn caso de que devuelva \"True\" podremos leer cada uno de los apuntes que contenga la referencia buscada con la matriz Extracto");

        }
        /// <summary>
        /// Assigns three dates in turn and reads Fecha back after each one. Fecha1, Fecha2 and
        /// Fecha3 therefore capture what the object returns for two dd/mm/yy values and one
        /// dd/mm/yyyy value, before the next assignment overwrites it.
        /// </summary>
        private void btFecha_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");

            this.EmpresaCN.Fecha = "14/12/24";
            string Fecha1 = this.EmpresaCN.Fecha;
            this.EmpresaCN.Fecha = "31/12/24";
            string Fecha2 = this.EmpresaCN.Fecha;
            this.EmpresaCN.Fecha = "31/12/2024";
            string Fecha3 = this.EmpresaCN.Fecha;

            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("La fecha del asiento se asigna con este comando. La fecha se asigna de la misma manera tanto al prepara un asiento para grabar, como a la hora de consultar un asiento contable.");
        }
        /// <summary>
        /// Debug.WriteLine writes to the attached debug listeners, such as an IDE output window,
        /// and is compiled only when DEBUG is defined, so release builds show nothing.
        /// </summary>
        private void btVersion_Click(object sender, EventArgs e)
        {

            this.EmpresaCN.AbrirEmpresa("", "");

            // Llamar al método Version para obtener la versión
            string version = this.EmpresaCN.Version();

            // Mostrar la versión en la consola de salida
            Debug.WriteLine(version);

            MessageBox.Show("Con esta función consultamos la version del servidor Olé que está en uso para ejecutar las funciones.");

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();
        }
        /// <summary>
        /// The Usuario property is read after opening the company and concatenated into the dialog
        /// text.
        /// </summary>
        private void btUsuario_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");

            // Asignar el resultado de la propiedad Usuario a la variable
            string usuario = this.EmpresaCN.Usuario;

            // Mostrar el valor de la variable en un MessageBox
            MessageBox.Show("El usuario activo en el programa es:" + usuario);

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("ContaNet permite poder saber el usuario activo en el programa. Si desea configurar su programa con usuarios, consulte el documento \"Usuarios. Ejecución y utilización\"");
        }

        //------------------
        private void btCarpetaa_Click(object sender, EventArgs e)
        {
            // Opens and closes the company with nothing in between; the handler only shows help
            // about the company folder.
            this.EmpresaCN.AbrirEmpresa("", "");
            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();
            MessageBox.Show("Con esta propiedad podremos consultar la carpeta que contiene las empresas en Conta.Net.");
        }
        // Datos de Cartera

        private void btAñadirCartera_Click(object sender, EventArgs e)
        {

            // Saves an asiento holding one debit line and one cartera record. AñadirApunte and
            // AñadirCartera both run before GrabarAsiento, so they go into the same entry.
            this.EmpresaCN.AbrirEmpresa("", "");

            // Definir la fecha y número del asiento
            this.EmpresaCN.Fecha = "01/03/24";
            this.EmpresaCN.Número = "";

            // Configurar parámetros para añadir el apunte
            string cuentaCliente = "4300000988"; 
            string facturaNum = "Factura 1111";
            byte sentidoCliente = 1; // 1 = Debe
            double importeCliente = 5200.00;
            string diario = "1";  // Diario del apunte

            // Parámetros opcionales de AñadirApunte
            object punteo = (short)0;
            string canal = "000";
            string referencia = "";
            string notas = "";
            string archivoImagen = "";

            // Añadir un apunte en el diario
            this.EmpresaCN.AñadirApunte(cuentaCliente, facturaNum, sentidoCliente, importeCliente, diario, ref punteo, ref canal, ref referencia, ref notas, ref archivoImagen);

            // Añadir los datos en el Control de Cartera
            string fechaVenc = "01/12/14";
            // The cartera record reuses cuentaCliente and importeCliente, so it carries the same
            // account and amount as the diary line; fechaVenc is its due date.
            string cartera = "01";
            string notasCartera = "Notas Factura 1111";
            // marca starts empty and goes by ref; the argument just before it is passed as null.
            string marca = "";

            // Añadir cartera
            this.EmpresaCN.AñadirCartera(fechaVenc, cuentaCliente, cartera, notasCartera, importeCliente, null, ref marca);

            // Grabar el asiento
      
            this.EmpresaCN.GrabarAsiento();
            // Mensaje de éxito
            MessageBox.Show("El asiento ha sido grabado correctamente.", "Confirmación", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();

            MessageBox.Show("Función equivalente sin caracteres especiales: AddPortfolio\r\n\r\nEste comando nos permite crear en la Cartera de ContaNet múltiples apuntes.");
        }
        /// <summary>
        /// Reads asiento 000002 dated 20/01/23 and walks cartera(i) up to ContadorCartera.
        /// CerrarEmpresa sits inside the try, while the help dialog after the catch blocks is shown
        /// on every path.
        /// </summary>
        private void btCartera_Click(object sender, EventArgs e)
        {
            try
            {

                this.EmpresaCN.AbrirEmpresa("", "");

                // Establecer el numero de asiento y fecha
                this.EmpresaCN.Fecha = "20/01/23";
                this.EmpresaCN.Número = "000002";


                // Llamar al método LeerAsiento para llenar los datos
                this.EmpresaCN.LeerAsiento("", "");

                // Leer registros de la cartera, uno por cada vencimiento del asiento
                for (int i = 1; i <= this.EmpresaCN.ContadorCartera; i++)
                {
                    string Asiento = this.EmpresaCN.cartera(i).Asiento;
                }
                // Cerrar la conexión
                this.EmpresaCN.CerrarEmpresa();
            }
            catch (COMException ex)
            {
                // The caption asks for a correct date on any COM error, whatever its message says.
                MessageBox.Show($"Error: {ex.Message}", "Introdeuzca una fecha correcta", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error general: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Both catch blocks end normally, so this help text always follows.
            MessageBox.Show("Con esta función podremos analizar diversas propiedades de la Cartera según los valores de EmpresaCN.fecha/EmpresaCN.número y usando el método de leer asiento.");
        }
        /// <summary>
        /// Reads by Número only, leaving Fecha as EmpresaCN holds it, and reports ContadorCartera.
        /// </summary>
        private void btContadorCartera_Click(object sender, EventArgs e)
        {
            this.EmpresaCN.AbrirEmpresa("", "");
            // Establecer el numero de asiento
            this.EmpresaCN.Número = "000106";

            // Leer el asiento
            this.EmpresaCN.LeerAsiento("", "");

            // Determina la cantidad de apuntes de Cartera que existen al leer un asiento. (Vease LeerAsiento)
            int contadorCartera = this.EmpresaCN.ContadorCartera;

            // Mostrar el resultado en un MessageBox
            MessageBox.Show($"El número de carteras asociadas al asiento es: {contadorCartera}", "Contador Cartera", MessageBoxButtons.OK, MessageBoxIcon.Information);


            // Cerrar la conexión
            this.EmpresaCN.CerrarEmpresa();

            MessageBox.Show("Determina la cantidad de apuntes de Cartera que existen al leer un asiento. (Vease LeerAsiento)");

        }


        private void btLeerCartera_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the link in the default browser. UseShellExecute must be true: on .NET Core and
        /// later its default is false, and Process.Start would then try to run the address as an
        /// executable file.
        /// </summary>
        private void linkContanet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string url = "https://contanet.es/servidorole/index.html";

            // Abrir el enlace en el navegador predeterminado
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                };
                // Errors from Process.Start, such as having no registered handler for the address,
                // are caught and shown in a dialog.
                Process.Start(psi);
            }
            catch (Exception ex)
            {
                // Manejar errores si el navegador no pudo abrir el enlace
                MessageBox.Show("Ocurrió un error al intentar abrir el enlace: " + ex.Message);
            }

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void hScrollBar1_Scroll_1(object sender, ScrollEventArgs e)
        {

        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }


        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same launch as linkContanet_LinkClicked, here for the second link label.
            string url = "https://docs.example/servidor-ole/manual";

            try
            {
                ProcessStartInfo psi = new ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                };
                Process.Start(psi);
            }
            catch (Exception ex)
            {
                // Manejar errores si el navegador no pudo abrir el enlace
                MessageBox.Show("Ocurrió un error al intentar abrir el enlace: " + ex.Message);
            }
        }
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }
        private void Formulario_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Standard designer disposal. Designer components are released only when disposing is
        /// true, which means an explicit Dispose rather than finalization. base.Dispose then
        /// releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets position, font, text and tab order, attaches handlers and
        /// adds each control to Controls between SuspendLayout and
        /// ResumeLayout(false)/PerformLayout, so layout is computed once at the end.
        /// AutoScaleMode.Dpi with 96×96 dimensions scales the coordinates from a 96-DPI baseline.
        /// button1 is wired to button1_Click_1 and button2 to button2_Click, and label11, label15
        /// and label18 also raise Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            label11 = new Label();
            btCrearempresa = new Button();
            btNumEmpresa = new Button();
            btCerrarEmpresa = new Button();
            ttl = new Label();
            btAnalítica = new Button();
            btAñadirAnalitica = new Button();
            btContanalitica = new Button();
            btCrearAnalitica = new Button();
            btAnularAsiento = new Button();
            btLeerAsiento = new Button();
            btNumAsiento = new Button();
            btGbrAsiento = new Button();
            button2 = new Button();
            label4 = new Label();
            btProxAsiento = new Button();
            btAntAsiento = new Button();
            btPrimerAsiento = new Button();
            label5 = new Label();
            btPrimerAs = new Button();
            btTiposIVA = new Button();
            btIVA = new Button();
            btAñadirIVA = new Button();
            btExisteIVA = new Button();
            label6 = new Label();
            btContadorIVA = new Button();
            btApunte = new Button();
            btAñadirApunte = new Button();
            btContApunte = new Button();
            label7 = new Label();
            btCobrofactCaja = new Button();
            btAñadirIVACritCaja = new Button();
            label15 = new Label();
            btPagoFactCaja = new Button();
            btEsCritCaja = new Button();
            btModificar = new Button();
            btCrearPresupuest = new Button();
            label17 = new Label();
            btCrearDatos = new Button();
            btDatos = new Button();
            label18 = new Label();
            btLeerDatos = new Button();
            btLeerPlanEx = new Button();
            btCrCuenta = new Button();
            btCrearAlterna = new Button();
            btLeerPlan = new Button();
            label19 = new Label();
            btPlan = new Button();
            btVersion = new Button();
            btAño = new Button();
            btAnuCuenta = new Button();
            btBusRef = new Button();
            btBusImport = new Button();
            btBusDescrip = new Button();
            label45 = new Label();
            btUsuario = new Button();
            btCarpeta = new Button();
            btFecha = new Button();
            label23 = new Label();
            btAbrirEmpresa = new Button();
            btAñadirCartera = new Button();
            btCartera = new Button();
            btContadorCartera = new Button();
            btCarpetaa = new Button();
            linkContanet = new LinkLabel();
            button1 = new Button();
            panel1 = new Panel();
            label2 = new Label();
            label3 = new Label();
            linkLabel1 = new LinkLabel();
            label1 = new Label();
            label8 = new Label();
            SuspendLayout();
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            label11.ForeColor = Color.Brown;
            label11.Location = new Point(41, 116);
            label11.Name = "label11";
            label11.Size = new Size(62, 16);
            label11.TabIndex = 54;
            label11.Text = "Empresa";
            label11.Click += label11_Click;
            // 
            // btCrearempresa
            // 
            btCrearempresa.BackColor = SystemColors.ControlLightLight;
            btCrearempresa.Font = new Font("Arial", 9.75F);
            btCrearempresa.Location = new Point(12, 302);
            btCrearempresa.Name = "btCrearempresa";
            btCrearempresa.Size = new Size(121, 32);
            btCrearempresa.TabIndex = 57;
            btCrearempresa.Text = "Crear Empresa";
            btCrearempresa.UseVisualStyleBackColor = false;
            btCrearempresa.Click += btCrearempresa_Click;
            // 
            // btNumEmpresa
            // 
            btNumEmpresa.BackColor = SystemColors.ControlLightLight;
            btNumEmpresa.Font = new Font("Arial", 9.75F);
            btNumEmpresa.Location = new Point(12, 135);
            btNumEmpresa.Name = "btNumEmpresa";
            btNumEmpresa.Size = new Size(121, 32);
            btNumEmpresa.TabIndex = 55;
            btNumEmpresa.Text = "Número empresa";
            btNumEmpresa.UseVisualStyleBackColor = false;
            btNumEmpresa.Click += btNumEmpresa_Click;
            // 
            // btCerrarEmpresa
            // 
            btCerrarEmpresa.BackColor = SystemColors.ControlLightLight;
            btCerrarEmpresa.Font = new Font("Arial", 9.75F);
            btCerrarEmpresa.Location = new Point(12, 257);
            btCerrarEmpresa.Name = "btCerrarEmpresa";
            btCerrarEmpresa.Size = new Size(121, 32);
            btCerrarEmpresa.TabIndex = 59;
            btCerrarEmpresa.Text = "Cerrar Empresa";
            btCerrarEmpresa.UseVisualStyleBackColor = false;
            btCerrarEmpresa.Click += btCerrarEmpresa_Click;
            // 
            // ttl
            // 
            ttl.AutoSize = true;
            ttl.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            ttl.ForeColor = Color.Brown;
            ttl.Location = new Point(477, 116);
            ttl.Name = "ttl";
            ttl.Size = new Size(63, 16);
            ttl.TabIndex = 68;
            ttl.Text = "Analítica";
            // 
            // btAnalítica
            // 
            btAnalítica.BackColor = SystemColors.ControlLightLight;
            btAnalítica.Font = new Font("Arial", 9.75F);
            btAnalítica.Location = new Point(445, 211);
            btAnalítica.Name = "btAnalítica";
            btAnalítica.Size = new Size(121, 32);
            btAnalítica.TabIndex = 73;
            btAnalítica.Text = "Analítica";
            btAnalítica.UseVisualStyleBackColor = false;
            btAnalítica.Click += btAnalítica_Click;
            // 
            // btAñadirAnalitica
            // 
            btAñadirAnalitica.BackColor = SystemColors.ControlLightLight;
            btAñadirAnalitica.Font = new Font("Arial", 9.75F);
            btAñadirAnalitica.Location = new Point(445, 173);
            btAñadirAnalitica.Name = "btAñadirAnalitica";
            btAñadirAnalitica.Size = new Size(121, 32);
            btAñadirAnalitica.TabIndex = 69;
            btAñadirAnalitica.Text = "Añadir Analítica";
            btAñadirAnalitica.UseVisualStyleBackColor = false;
            btAñadirAnalitica.Click += btAñadirAnalitica_Click;
            // 
            // btContanalitica
            // 
            btContanalitica.BackColor = SystemColors.ControlLightLight;
            btContanalitica.Font = new Font("Arial", 9.75F);
            btContanalitica.Location = new Point(445, 249);
            btContanalitica.Name = "btContanalitica";
            btContanalitica.Size = new Size(121, 32);
            btContanalitica.TabIndex = 72;
            btContanalitica.Text = "Cont. Analítica";
            btContanalitica.UseVisualStyleBackColor = false;
            btContanalitica.Click += btContanalitica_Click;
            // 
            // btCrearAnalitica
            // 
            btCrearAnalitica.BackColor = SystemColors.ControlLightLight;
            btCrearAnalitica.Font = new Font("Arial", 9.75F);
            btCrearAnalitica.Location = new Point(445, 135);
            btCrearAnalitica.Name = "btCrearAnalitica";
            btCrearAnalitica.Size = new Size(121, 32);
            btCrearAnalitica.TabIndex = 70;
            btCrearAnalitica.Text = "Crear Analítica";
            btCrearAnalitica.UseVisualStyleBackColor = false;
            btCrearAnalitica.Click += btCrearAnalitica_Click;
            // 
            // btAnularAsiento
            // 
            btAnularAsiento.BackColor = SystemColors.ControlLightLight;
            btAnularAsiento.Font = new Font("Arial", 9.75F);
            btAnularAsiento.Location = new Point(588, 257);
            btAnularAsiento.Name = "btAnularAsiento";
            btAnularAsiento.Size = new Size(121, 32);
            btAnularAsiento.TabIndex = 77;
            btAnularAsiento.Text = "Anular Asiento";
            btAnularAsiento.UseVisualStyleBackColor = false;
            btAnularAsiento.Click += btAnularAsiento_Click;
            // 
            // btLeerAsiento
            // 
            btLeerAsiento.BackColor = SystemColors.ControlLightLight;
            btLeerAsiento.Font = new Font("Arial", 9.75F);
            btLeerAsiento.Location = new Point(588, 340);
            btLeerAsiento.Name = "btLeerAsiento";
            btLeerAsiento.Size = new Size(121, 32);
            btLeerAsiento.TabIndex = 80;
            btLeerAsiento.Text = "Leer Asiento";
            btLeerAsiento.UseVisualStyleBackColor = false;
            btLeerAsiento.Click += btLeerAsiento_Click;
            // 
            // btNumAsiento
            // 
            btNumAsiento.BackColor = SystemColors.ControlLightLight;
            btNumAsiento.Font = new Font("Arial", 9.75F);
            btNumAsiento.Location = new Point(588, 416);
            btNumAsiento.Name = "btNumAsiento";
            btNumAsiento.Size = new Size(121, 32);
            btNumAsiento.TabIndex = 79;
            btNumAsiento.Text = "Núm. Asiento";
            btNumAsiento.UseVisualStyleBackColor = false;
            btNumAsiento.Click += btNumAsiento_Click;
            // 
            // btGbrAsiento
            // 
            btGbrAsiento.BackColor = SystemColors.ControlLightLight;
            btGbrAsiento.Font = new Font("Arial", 9.75F);
            btGbrAsiento.Location = new Point(588, 219);
            btGbrAsiento.Name = "btGbrAsiento";
            btGbrAsiento.Size = new Size(121, 32);
            btGbrAsiento.TabIndex = 78;
            btGbrAsiento.Text = "Grabar Asiento";
            btGbrAsiento.UseVisualStyleBackColor = false;
            btGbrAsiento.Click += btGbrAsiento_Click;
            // 
            // button2
            // 
            button2.BackColor = SystemColors.ControlLightLight;
            button2.Font = new Font("Arial", 9.75F);
            button2.Location = new Point(588, 135);
            button2.Name = "button2";
            button2.Size = new Size(121, 32);
            button2.TabIndex = 82;
            button2.Text = "Leer Últ. Asiento";
            button2.UseVisualStyleBackColor = false;
            button2.Click += button2_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Sitka Banner Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.FromArgb(192, 64, 0);
            label4.Location = new Point(1045, -65);
            label4.Name = "label4";
            label4.Size = new Size(57, 23);
            label4.TabIndex = 81;
            label4.Text = "Asiento";
            // 
            // btProxAsiento
            // 
            btProxAsiento.BackColor = SystemColors.ControlLightLight;
            btProxAsiento.Font = new Font("Arial", 9.75F);
            btProxAsiento.Location = new Point(588, 378);
            btProxAsiento.Name = "btProxAsiento";
            btProxAsiento.Size = new Size(121, 32);
            btProxAsiento.TabIndex = 74;
            btProxAsiento.Text = "Leer Próx. Asiento";
            btProxAsiento.UseVisualStyleBackColor = false;
            btProxAsiento.Click += btProxAsiento_Click;
            // 
            // btAntAsiento
            // 
            btAntAsiento.BackColor = SystemColors.ControlLightLight;
            btAntAsiento.Font = new Font("Arial", 9.75F);
            btAntAsiento.Location = new Point(588, 302);
            btAntAsiento.Name = "btAntAsiento";
            btAntAsiento.Size = new Size(121, 32);
            btAntAsiento.TabIndex = 75;
            btAntAsiento.Text = "Leer Ant. Asiento";
            btAntAsiento.UseVisualStyleBackColor = false;
            btAntAsiento.Click += btAntAsiento_Click;
            // 
            // btPrimerAsiento
            // 
            btPrimerAsiento.BackColor = SystemColors.ControlLightLight;
            btPrimerAsiento.Font = new Font("Sitka Banner", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btPrimerAsiento.Location = new Point(1070, 1565);
            btPrimerAsiento.Name = "btPrimerAsiento";
            btPrimerAsiento.Size = new Size(225, 54);
            btPrimerAsiento.TabIndex = 76;
            btPrimerAsiento.Text = "Leer 1º Asiento";
            btPrimerAsiento.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            label5.ForeColor = Color.Brown;
            label5.Location = new Point(618, 116);
            label5.Name = "label5";
            label5.Size = new Size(54, 16);
            label5.TabIndex = 83;
            label5.Text = "Asiento";
            // 
            // btPrimerAs
            // 
            btPrimerAs.BackColor = SystemColors.ControlLightLight;
            btPrimerAs.Font = new Font("Arial", 9.75F);
            btPrimerAs.Location = new Point(588, 176);
            btPrimerAs.Name = "btPrimerAs";
            btPrimerAs.Size = new Size(121, 32);
            btPrimerAs.TabIndex = 84;
            btPrimerAs.Text = "Leer Prim. Asiento";
            btPrimerAs.UseVisualStyleBackColor = false;
            btPrimerAs.Click += btPrimerAs_Click;
            // 
            // btTiposIVA
            // 
            btTiposIVA.BackColor = SystemColors.ControlLightLight;
            btTiposIVA.Font = new Font("Arial", 9.75F);
            btTiposIVA.Location = new Point(299, 176);
            btTiposIVA.Name = "btTiposIVA";
            btTiposIVA.Size = new Size(121, 32);
            btTiposIVA.TabIndex = 85;
            btTiposIVA.Text = "Tipos IVA";
            btTiposIVA.UseVisualStyleBackColor = false;
            btTiposIVA.Click += btTiposIVA_Click;
            // 
            // btIVA
            // 
            btIVA.BackColor = SystemColors.ControlLightLight;
            btIVA.Font = new Font("Arial", 9.75F);
            btIVA.Location = new Point(299, 135);
            btIVA.Name = "btIVA";
            btIVA.Size = new Size(121, 32);
            btIVA.TabIndex = 60;
            btIVA.Text = "IVA";
            btIVA.UseVisualStyleBackColor = false;
            btIVA.Click += btIVA_Click;
            // 
            // btAñadirIVA
            // 
            btAñadirIVA.BackColor = SystemColors.ControlLightLight;
            btAñadirIVA.Font = new Font("Arial", 9.75F);
            btAñadirIVA.Location = new Point(299, 219);
            btAñadirIVA.Name = "btAñadirIVA";
            btAñadirIVA.Size = new Size(121, 32);
            btAñadirIVA.TabIndex = 88;
            btAñadirIVA.Text = "Añadir IVA";
            btAñadirIVA.UseVisualStyleBackColor = false;
            btAñadirIVA.Click += btAñadirIVA_Click;
            // 
            // btExisteIVA
            // 
            btExisteIVA.BackColor = SystemColors.ControlLightLight;
            btExisteIVA.Font = new Font("Arial", 9.75F);
            btExisteIVA.Location = new Point(299, 302);
            btExisteIVA.Name = "btExisteIVA";
            btExisteIVA.Size = new Size(121, 32);
            btExisteIVA.TabIndex = 87;
            btExisteIVA.Text = "Existe IVA";
            btExisteIVA.UseVisualStyleBackColor = false;
            btExisteIVA.Click += btExisteIVA_Click;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            label6.ForeColor = Color.Brown;
            label6.Location = new Point(333, 116);
            label6.Name = "label6";
            label6.Size = new Size(55, 16);
            label6.TabIndex = 90;
            label6.Text = "IVA/IGC";
            // 
            // btContadorIVA
            // 
            btContadorIVA.BackColor = SystemColors.ControlLightLight;
            btContadorIVA.Font = new Font("Arial", 9.75F);
            btContadorIVA.Location = new Point(299, 257);
            btContadorIVA.Name = "btContadorIVA";
            btContadorIVA.Size = new Size(121, 32);
            btContadorIVA.TabIndex = 89;
            btContadorIVA.Text = "Contador IVA";
            btContadorIVA.UseVisualStyleBackColor = false;
            btContadorIVA.Click += btContadorIVA_Click;
            // 
            // btApunte
            // 
            btApunte.BackColor = SystemColors.ControlLightLight;
            btApunte.Font = new Font("Arial", 9.75F);
            btApunte.Location = new Point(588, 553);
            btApunte.Name = "btApunte";
            btApunte.Size = new Size(121, 32);
            btApunte.TabIndex = 93;
            btApunte.Text = "Apunte";
            btApunte.UseVisualStyleBackColor = false;
            btApunte.Click += btApunte_Click;
            // 
            // btAñadirApunte
            // 
            btAñadirApunte.BackColor = SystemColors.ControlLightLight;
            btAñadirApunte.Font = new Font("Arial", 9.75F);
            btAñadirApunte.Location = new Point(588, 477);
            btAñadirApunte.Name = "btAñadirApunte";
            btAñadirApunte.Size = new Size(121, 32);
            btAñadirApunte.TabIndex = 91;
            btAñadirApunte.Text = "Añadir Apunte";
            btAñadirApunte.UseVisualStyleBackColor = false;
            btAñadirApunte.Click += btAñadirApunte_Click;
            // 
            // btContApunte
            // 
            btContApunte.BackColor = SystemColors.ControlLightLight;
            btContApunte.Font = new Font("Arial", 9.75F);
            btContApunte.Location = new Point(588, 515);
            btContApunte.Name = "btContApunte";
            btContApunte.Size = new Size(121, 32);
            btContApunte.TabIndex = 92;
            btContApunte.Text = "Cont. Apunte";
            btContApunte.UseVisualStyleBackColor = false;
            btContApunte.Click += btContApunte_Click;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            label7.ForeColor = Color.Brown;
            label7.Location = new Point(618, 458);
            label7.Name = "label7";
            label7.Size = new Size(52, 16);
            label7.TabIndex = 94;
            label7.Text = "Apunte";
            // 
            // btCobrofactCaja
            // 
            btCobrofactCaja.BackColor = SystemColors.ControlLightLight;
            btCobrofactCaja.Font = new Font("Arial", 9.75F);
            btCobrofactCaja.Location = new Point(299, 466);
            btCobrofactCaja.Name = "btCobrofactCaja";
            btCobrofactCaja.Size = new Size(121, 55);
            btCobrofactCaja.TabIndex = 96;
            btCobrofactCaja.Text = "Cobro Factura Caja";
            btCobrofactCaja.UseVisualStyleBackColor = false;
            btCobrofactCaja.Click += btCobrofactCaja_Click;
            // 
            // btAñadirIVACritCaja
            // 
            btAñadirIVACritCaja.BackColor = SystemColors.ControlLightLight;
            btAñadirIVACritCaja.Font = new Font("Arial", 9.75F);
            btAñadirIVACritCaja.Location = new Point(297, 527);
            btAñadirIVACritCaja.Name = "btAñadirIVACritCaja";
            btAñadirIVACritCaja.Size = new Size(121, 58);
            btAñadirIVACritCaja.TabIndex = 97;
            btAñadirIVACritCaja.Text = "Añadir IVA Criterio Caja";
            btAñadirIVACritCaja.UseVisualStyleBackColor = false;
            btAñadirIVACritCaja.Click += btAñadirIVACritCaja_Click;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            label15.ForeColor = Color.Brown;
            label15.Location = new Point(311, 340);
            label15.Name = "label15";
            label15.Size = new Size(107, 16);
            label15.TabIndex = 99;
            label15.Text = "Criterio de Caja";
            label15.Click += label15_Click;
            // 
            // btPagoFactCaja
            // 
            btPagoFactCaja.BackColor = SystemColors.ControlLightLight;
            btPagoFactCaja.Font = new Font("Arial", 9.75F);
            btPagoFactCaja.Location = new Point(299, 363);
            btPagoFactCaja.Name = "btPagoFactCaja";
            btPagoFactCaja.Size = new Size(121, 40);
            btPagoFactCaja.TabIndex = 95;
            btPagoFactCaja.Text = "Pago Factura Caja";
            btPagoFactCaja.UseVisualStyleBackColor = false;
            btPagoFactCaja.Click += btPagoFactCaja_Click;
            // 
            // btEsCritCaja
            // 
            btEsCritCaja.BackColor = SystemColors.ControlLightLight;
            btEsCritCaja.Font = new Font("Arial", 9.75F);
            btEsCritCaja.Location = new Point(299, 409);
            btEsCritCaja.Name = "btEsCritCaja";
            btEsCritCaja.Size = new Size(121, 47);
            btEsCritCaja.TabIndex = 98;
            btEsCritCaja.Text = "Es Crtiterio Caja";
            btEsCritCaja.UseVisualStyleBackColor = false;
            btEsCritCaja.Click += btEsCritCaja_Click;
            // 
            // btModificar
            // 
            btModificar.BackColor = SystemColors.ControlLightLight;
            btModificar.Font = new Font("Arial", 9.75F);
            btModificar.Location = new Point(156, 515);
            btModificar.Name = "btModificar";
            btModificar.Size = new Size(121, 32);
            btModificar.TabIndex = 102;
            btModificar.Text = "Modificar";
            btModificar.UseVisualStyleBackColor = false;
            btModificar.Click += btModificar_Click;
            // 
            // btCrearPresupuest
            // 
            btCrearPresupuest.BackColor = SystemColors.ControlLightLight;
            btCrearPresupuest.Font = new Font("Arial", 9.75F);
            btCrearPresupuest.Location = new Point(156, 553);
            btCrearPresupuest.Name = "btCrearPresupuest";
            btCrearPresupuest.Size = new Size(121, 32);
            btCrearPresupuest.TabIndex = 100;
            btCrearPresupuest.Text = "Crear Presupuesto";
            btCrearPresupuest.UseVisualStyleBackColor = false;
            btCrearPresupuest.Click += btCrearPresupuest_Click;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            label17.ForeColor = Color.Brown;
            label17.Location = new Point(175, 488);
            label17.Name = "label17";
            label17.Size = new Size(85, 16);
            label17.TabIndex = 101;
            label17.Text = "Presupuesto";
            // 
            // btCrearDatos
            // 
            btCrearDatos.BackColor = SystemColors.ControlLightLight;
            btCrearDatos.Font = new Font("Arial", 9.75F);
            btCrearDatos.Location = new Point(445, 553);
            btCrearDatos.Name = "btCrearDatos";
            btCrearDatos.Size = new Size(121, 32);
            btCrearDatos.TabIndex = 104;
            btCrearDatos.Text = "Crear Datos";
            btCrearDatos.UseVisualStyleBackColor = false;
            btCrearDatos.Click += btCrearDatos_Click;
            // 
            // btDatos
            // 
            btDatos.BackColor = SystemColors.ControlLightLight;
            btDatos.Font = new Font("Arial", 9.75F);
            btDatos.Location = new Point(445, 515);
            btDatos.Name = "btDatos";
            btDatos.Size = new Size(121, 32);
            btDatos.TabIndex = 105;
            btDatos.Text = "Datos";
            btDatos.UseVisualStyleBackColor = false;
            btDatos.Click += btDatos_Click;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            label18.ForeColor = Color.Brown;
            label18.Location = new Point(445, 447);
            label18.Name = "label18";
            label18.Size = new Size(126, 16);
            label18.TabIndex = 106;
            label18.Text = "Datos Supleatorios";
            label18.Click += label18_Click;
            // 
            // btLeerDatos
            // 
            btLeerDatos.BackColor = SystemColors.ControlLightLight;
            btLeerDatos.Font = new Font("Arial", 9.75F);
            btLeerDatos.Location = new Point(445, 472);
            btLeerDatos.Name = "btLeerDatos";
            btLeerDatos.Size = new Size(121, 32);
            btLeerDatos.TabIndex = 103;
            btLeerDatos.Text = "Leer Datos";
            btLeerDatos.UseVisualStyleBackColor = false;
            btLeerDatos.Click += btLeerDatos_Click;
            // 
            // btLeerPlanEx
            // 
            btLeerPlanEx.BackColor = SystemColors.ControlLightLight;
            btLeerPlanEx.Font = new Font("Arial", 9.75F);
            btLeerPlanEx.Location = new Point(12, 553);
            btLeerPlanEx.Name = "btLeerPlanEx";
            btLeerPlanEx.Size = new Size(121, 32);
            btLeerPlanEx.TabIndex = 108;
            btLeerPlanEx.Text = "Leer Plan EX";
            btLeerPlanEx.UseVisualStyleBackColor = false;
            btLeerPlanEx.Click += btLeerPlanEx_Click;
            // 
            // btCrCuenta
            // 
            btCrCuenta.BackColor = SystemColors.ControlLightLight;
            btCrCuenta.Font = new Font("Arial", 9.75F);
            btCrCuenta.Location = new Point(12, 430);
            btCrCuenta.Name = "btCrCuenta";
            btCrCuenta.Size = new Size(121, 32);
            btCrCuenta.TabIndex = 111;
            btCrCuenta.Text = "Crear Cuenta";
            btCrCuenta.UseVisualStyleBackColor = false;
            btCrCuenta.Click += btCrCuenta_Click;
            // 
            // btCrearAlterna
            // 
            btCrearAlterna.BackColor = SystemColors.ControlLightLight;
            btCrearAlterna.Font = new Font("Arial", 9.75F);
            btCrearAlterna.Location = new Point(12, 472);
            btCrearAlterna.Name = "btCrearAlterna";
            btCrearAlterna.Size = new Size(121, 32);
            btCrearAlterna.TabIndex = 110;
            btCrearAlterna.Text = "Crear Alterna";
            btCrearAlterna.UseVisualStyleBackColor = false;
            btCrearAlterna.Click += btCrearAlterna_Click;
            // 
            // btLeerPlan
            // 
            btLeerPlan.BackColor = SystemColors.ControlLightLight;
            btLeerPlan.Font = new Font("Arial", 9.75F);
            btLeerPlan.Location = new Point(12, 515);
            btLeerPlan.Name = "btLeerPlan";
            btLeerPlan.Size = new Size(121, 32);
            btLeerPlan.TabIndex = 109;
            btLeerPlan.Text = "Leer Plan";
            btLeerPlan.UseVisualStyleBackColor = false;
            btLeerPlan.Click += btLeerPlan_Click;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            label19.ForeColor = Color.Brown;
            label19.Location = new Point(31, 360);
            label19.Name = "label19";
            label19.Size = new Size(97, 16);
            label19.TabIndex = 112;
            label19.Text = "Plan Contable";
            // 
            // btPlan
            // 
            btPlan.BackColor = SystemColors.ControlLightLight;
            btPlan.Font = new Font("Arial", 9.75F);
            btPlan.Location = new Point(12, 386);
            btPlan.Name = "btPlan";
            btPlan.Size = new Size(121, 32);
            btPlan.TabIndex = 107;
            btPlan.Text = "Plan";
            btPlan.UseVisualStyleBackColor = false;
            btPlan.Click += btPlan_Click;
            // 
            // btVersion
            // 
            btVersion.BackColor = SystemColors.ControlLightLight;
            btVersion.Font = new Font("Arial", 9.75F);
            btVersion.Location = new Point(156, 401);
            btVersion.Name = "btVersion";
            btVersion.Size = new Size(121, 32);
            btVersion.TabIndex = 113;
            btVersion.Text = "Versión";
            btVersion.UseVisualStyleBackColor = false;
            btVersion.Click += btVersion_Click;
            // 
            // btAño
            // 
            btAño.BackColor = SystemColors.ControlLightLight;
            btAño.Font = new Font("Arial", 9.75F);
            btAño.Location = new Point(156, 173);
            btAño.Name = "btAño";
            btAño.Size = new Size(121, 32);
            btAño.TabIndex = 121;
            btAño.Text = "Año";
            btAño.UseVisualStyleBackColor = false;
            btAño.Click += btAño_Click;
            // 
            // btAnuCuenta
            // 
            btAnuCuenta.BackColor = SystemColors.ControlLightLight;
            btAnuCuenta.Font = new Font("Arial", 9.75F);
            btAnuCuenta.Location = new Point(156, 211);
            btAnuCuenta.Name = "btAnuCuenta";
            btAnuCuenta.Size = new Size(121, 32);
            btAnuCuenta.TabIndex = 120;
            btAnuCuenta.Text = "Anular Cuenta";
            btAnuCuenta.UseVisualStyleBackColor = false;
            btAnuCuenta.Click += btAnuCuenta_Click;
            // 
            // btBusRef
            // 
            btBusRef.BackColor = SystemColors.ControlLightLight;
            btBusRef.Font = new Font("Arial", 9.75F);
            btBusRef.Location = new Point(156, 325);
            btBusRef.Name = "btBusRef";
            btBusRef.Size = new Size(121, 32);
            btBusRef.TabIndex = 117;
            btBusRef.Text = "Buscar Referencia";
            btBusRef.UseVisualStyleBackColor = false;
            btBusRef.Click += btBusRef_Click;
            // 
            // btBusImport
            // 
            btBusImport.BackColor = SystemColors.ControlLightLight;
            btBusImport.Font = new Font("Arial", 9.75F);
            btBusImport.Location = new Point(156, 287);
            btBusImport.Name = "btBusImport";
            btBusImport.Size = new Size(121, 32);
            btBusImport.TabIndex = 118;
            btBusImport.Text = "Buscar Importe";
            btBusImport.UseVisualStyleBackColor = false;
            btBusImport.Click += btBusImport_Click;
            // 
            // btBusDescrip
            // 
            btBusDescrip.BackColor = SystemColors.ControlLightLight;
            btBusDescrip.Font = new Font("Arial", 9.75F);
            btBusDescrip.Location = new Point(156, 249);
            btBusDescrip.Name = "btBusDescrip";
            btBusDescrip.Size = new Size(121, 32);
            btBusDescrip.TabIndex = 119;
            btBusDescrip.Text = "Buscar Descripción";
            btBusDescrip.UseVisualStyleBackColor = false;
            btBusDescrip.Click += btBusDescrip_Click;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            label45.ForeColor = Color.Brown;
            label45.Location = new Point(175, 116);
            label45.Name = "label45";
            label45.Size = new Size(72, 16);
            label45.TabIndex = 122;
            label45.Text = "Generales";
            // 
            // btUsuario
            // 
            btUsuario.BackColor = SystemColors.ControlLightLight;
            btUsuario.Font = new Font("Arial", 9.75F);
            btUsuario.Location = new Point(156, 439);
            btUsuario.Name = "btUsuario";
            btUsuario.Size = new Size(121, 32);
            btUsuario.TabIndex = 114;
            btUsuario.Text = "Usuario";
            btUsuario.UseVisualStyleBackColor = false;
            btUsuario.Click += btUsuario_Click;
            // 
            // btCarpeta
            // 
            btCarpeta.BackColor = SystemColors.ControlLightLight;
            btCarpeta.Font = new Font("Sitka Banner", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btCarpeta.Location = new Point(1603, 1542);
            btCarpeta.Name = "btCarpeta";
            btCarpeta.Size = new Size(216, 52);
            btCarpeta.TabIndex = 116;
            btCarpeta.Text = "Carpeta";
            btCarpeta.UseVisualStyleBackColor = false;
            // 
            // btFecha
            // 
            btFecha.BackColor = SystemColors.ControlLightLight;
            btFecha.Font = new Font("Arial", 9.75F);
            btFecha.Location = new Point(156, 363);
            btFecha.Name = "btFecha";
            btFecha.Size = new Size(121, 32);
            btFecha.TabIndex = 115;
            btFecha.Text = "Fecha";
            btFecha.UseVisualStyleBackColor = false;
            btFecha.Click += btFecha_Click;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            label23.ForeColor = Color.Brown;
            label23.Location = new Point(477, 287);
            label23.Name = "label23";
            label23.Size = new Size(54, 16);
            label23.TabIndex = 123;
            label23.Text = "Cartera";
            // 
            // btAbrirEmpresa
            // 
            btAbrirEmpresa.BackColor = SystemColors.ControlLightLight;
            btAbrirEmpresa.Font = new Font("Arial", 9.75F);
            btAbrirEmpresa.Location = new Point(12, 219);
            btAbrirEmpresa.Name = "btAbrirEmpresa";
            btAbrirEmpresa.Size = new Size(121, 32);
            btAbrirEmpresa.TabIndex = 124;
            btAbrirEmpresa.Text = "Abrir Empresa";
            btAbrirEmpresa.UseVisualStyleBackColor = false;
            btAbrirEmpresa.Click += btAbrirEmpresa_Click;
            // 
            // btAñadirCartera
            // 
            btAñadirCartera.BackColor = SystemColors.ControlLightLight;
            btAñadirCartera.Font = new Font("Arial", 9.75F);
            btAñadirCartera.Location = new Point(445, 352);
            btAñadirCartera.Name = "btAñadirCartera";
            btAñadirCartera.Size = new Size(121, 32);
            btAñadirCartera.TabIndex = 125;
            btAñadirCartera.Text = "Añadir Cartera";
            btAñadirCartera.UseVisualStyleBackColor = false;
            btAñadirCartera.Click += btAñadirCartera_Click;
            // 
            // btCartera
            // 
            btCartera.BackColor = SystemColors.ControlLightLight;
            btCartera.Font = new Font("Arial", 9.75F);
            btCartera.Location = new Point(445, 401);
            btCartera.Name = "btCartera";
            btCartera.Size = new Size(121, 32);
            btCartera.TabIndex = 126;
            btCartera.Text = "Cartera";
            btCartera.UseVisualStyleBackColor = false;
            btCartera.Click += btCartera_Click;
            // 
            // btContadorCartera
            // 
            btContadorCartera.BackColor = SystemColors.ControlLightLight;
            btContadorCartera.Font = new Font("Arial", 9.75F);
            btContadorCartera.Location = new Point(445, 310);
            btContadorCartera.Name = "btContadorCartera";
            btContadorCartera.Size = new Size(121, 32);
            btContadorCartera.TabIndex = 128;
            btContadorCartera.Text = "Contador Cartera";
            btContadorCartera.UseVisualStyleBackColor = false;
            btContadorCartera.Click += btContadorCartera_Click;
            // 
            // btCarpetaa
            // 
            btCarpetaa.BackColor = SystemColors.ControlLightLight;
            btCarpetaa.Font = new Font("Arial", 9.75F);
            btCarpetaa.Location = new Point(156, 135);
            btCarpetaa.Name = "btCarpetaa";
            btCarpetaa.Size = new Size(121, 32);
            btCarpetaa.TabIndex = 129;
            btCarpetaa.Text = "Carpeta";
            btCarpetaa.UseVisualStyleBackColor = false;
            btCarpetaa.Click += btCarpetaa_Click;
            // 
            // linkContanet
            // 
            linkContanet.ActiveLinkColor = Color.FromArgb(192, 0, 0);
            linkContanet.AutoSize = true;
            linkContanet.Font = new Font("Sitka Banner", 12F, FontStyle.Italic, GraphicsUnit.Point, 0);
            linkContanet.LinkColor = Color.Brown;
            linkContanet.Location = new Point(537, 598);
            linkContanet.Name = "linkContanet";
            linkContanet.Size = new Size(147, 23);
            linkContanet.TabIndex = 166;
            linkContanet.TabStop = true;
            linkContanet.Text = "ContaNet:Servidor Ole";
            linkContanet.LinkClicked += linkContanet_LinkClicked;
            // 
            // button1
            // 
            button1.BackColor = SystemColors.ControlLightLight;
            button1.Font = new Font("Arial", 9.75F);
            button1.Location = new Point(12, 176);
            button1.Name = "button1";
            button1.Size = new Size(121, 32);
            button1.TabIndex = 60;
            button1.Text = "Empresa";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click_1;
            // 
            // panel1
            // 
            panel1.BackColor = Color.DarkRed;
            panel1.Location = new Point(3, 61);
            panel1.Name = "panel1";
            panel1.Size = new Size(730, 10);
            panel1.TabIndex = 168;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Sitka Banner", 14.249998F, FontStyle.Italic, GraphicsUnit.Point, 0);
            label2.Location = new Point(233, 74);
            label2.Name = "label2";
            label2.Size = new Size(268, 28);
            label2.TabIndex = 169;
            label2.Text = "Una ayuda para los desarrolladores.";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Sitka Banner", 32.249996F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Maroon;
            label3.Location = new Point(249, -4);
            label3.Name = "label3";
            label3.Size = new Size(234, 62);
            label3.TabIndex = 170;
            label3.Text = "Servidor Ole";
            // 
            // linkLabel1
            // 
            linkLabel1.ActiveLinkColor = Color.FromArgb(192, 0, 0);
            linkLabel1.AutoSize = true;
            linkLabel1.Font = new Font("Sitka Banner", 12F, FontStyle.Italic, GraphicsUnit.Point, 0);
            linkLabel1.LinkColor = Color.Brown;
            linkLabel1.Location = new Point(271, 598);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(195, 23);
            linkLabel1.TabIndex = 171;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "Manual de intrucciones de uso";
            linkLabel1.LinkClicked += linkLabel1_LinkClicked;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Sitka Banner", 12F, FontStyle.Italic, GraphicsUnit.Point, 0);
            label1.Location = new Point(41, 598);
            label1.Name = "label1";
            label1.Size = new Size(235, 23);
            label1.TabIndex = 172;
            label1.Text = "Si desea más información, pinche en ";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Sitka Banner", 12F, FontStyle.Italic, GraphicsUnit.Point, 0);
            label8.Location = new Point(463, 598);
            label8.Name = "label8";
            label8.Size = new Size(68, 23);
            label8.TabIndex = 173;
            label8.Text = "o acuda a";
            // 
            // Formulario
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.White;
            ClientSize = new Size(727, 639);
            Controls.Add(label8);
            Controls.Add(label1);
            Controls.Add(linkLabel1);
            Controls.Add(panel1);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(linkContanet);
            Controls.Add(btCarpetaa);
            Controls.Add(btContadorCartera);
            Controls.Add(btCartera);
            Controls.Add(btAñadirCartera);
            Controls.Add(btAbrirEmpresa);
            Controls.Add(label23);
            Controls.Add(btVersion);
            Controls.Add(btAño);
            Controls.Add(btAnuCuenta);
            Controls.Add(btBusRef);
            Controls.Add(btBusImport);
            Controls.Add(btBusDescrip);
            Controls.Add(label45);
            Controls.Add(btUsuario);
            Controls.Add(btCarpeta);
            Controls.Add(btFecha);
            Controls.Add(btLeerPlanEx);
            Controls.Add(btCrCuenta);
            Controls.Add(btCrearAlterna);
            Controls.Add(btLeerPlan);
            Controls.Add(label19);
            Controls.Add(btPlan);
            Controls.Add(btCrearDatos);
            Controls.Add(btDatos);
            Controls.Add(label18);
            Controls.Add(btLeerDatos);
            Controls.Add(btModificar);
            Controls.Add(btCrearPresupuest);
            Controls.Add(label17);
            Controls.Add(btApunte);
            Controls.Add(btAñadirApunte);
            Controls.Add(btContApunte);
            Controls.Add(label7);
            Controls.Add(btTiposIVA);
            Controls.Add(btIVA);
            Controls.Add(btAñadirIVA);
            Controls.Add(btExisteIVA);
            Controls.Add(label6);
            Controls.Add(btContadorIVA);
            Controls.Add(btPrimerAs);
            Controls.Add(label5);
            Controls.Add(btAnularAsiento);
            Controls.Add(btLeerAsiento);
            Controls.Add(btNumAsiento);
            Controls.Add(label15);
            Controls.Add(btGbrAsiento);
            Controls.Add(button2);
            Controls.Add(label4);
            Controls.Add(btProxAsiento);
            Controls.Add(btAntAsiento);
            Controls.Add(btPrimerAsiento);
            Controls.Add(btAnalítica);
            Controls.Add(btAñadirAnalitica);
            Controls.Add(btContanalitica);
            Controls.Add(btCrearAnalitica);
            Controls.Add(ttl);
            Controls.Add(btCrearempresa);
            Controls.Add(button1);
            Controls.Add(btNumEmpresa);
            Controls.Add(btCerrarEmpresa);
            Controls.Add(label11);
            Controls.Add(btAñadirIVACritCaja);
            Controls.Add(btEsCritCaja);
            Controls.Add(btCobrofactCaja);
            Controls.Add(btPagoFactCaja);
            Font = new Font("Arial", 9.75F);
            Name = "Formulario";
            Text = "Formulario";
            Load += Formulario_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
