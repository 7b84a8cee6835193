using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Pruebas
{
    /// <summary>
    /// Cada prueba empieza con la carpeta de empresas vacía (la de NSOLE74_CARPETA, que pone
    /// pruebas.runsettings) y con el formulario a la vista como lo abre Program.Main.
    /// </summary>
    public abstract class Pantalla : IDisposable
    {
        protected readonly string carpeta = Environment.GetEnvironmentVariable("NSOLE74_CARPETA");
        protected readonly Formulario.Formulario formulario;

        protected Pantalla()
        {
            if (Directory.Exists(carpeta))
                Directory.Delete(carpeta, true);
            formulario = new Formulario.Formulario();
            formulario.Show();
        }

        public void Dispose()
        {
            formulario.Dispose();
        }

        /// <summary>
        /// Pulsa el botón y devuelve el texto de cada mensaje que muestra. El MessageBox de Mono
        /// es un formulario MessageBoxForm con su texto en msgbox_text; el reloj lo lee y lo
        /// cierra durante el bucle modal.
        /// </summary>
        protected List<string> Pulsar(string boton)
        {
            var mensajes = new List<string>();
            var vistos = new HashSet<Form>();
            using (var reloj = new Timer { Interval = 20 })
            {
                reloj.Tick += (s, e) =>
                {
                    foreach (var caja in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && vistos.Add(f)).ToList())
                    {
                        mensajes.Add((string)caja.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caja));
                        caja.Close();
                    }
                };
                reloj.Start();
                ((Button)formulario.Controls[boton]).PerformClick();
            }
            return mensajes;
        }

        /// <summary>El enlace del formulario, que guarda la fecha, el número y lo último leído.</summary>
        protected dynamic EnlaceDelFormulario => formulario.GetType().GetProperty("EmpresaCN").GetValue(formulario);

        /// <summary>Una empresa nueva, abierta en un enlace propio de la prueba.</summary>
        protected static NSOLE74.Enlace EmpresaNueva()
        {
            var enlace = new NSOLE74.Enlace();
            enlace.CrearEmpresa("Muestra", "2024");
            return enlace;
        }

        /// <summary>La empresa activa, abierta en un enlace propio de la prueba.</summary>
        protected static NSOLE74.Enlace EmpresaActiva()
        {
            var enlace = new NSOLE74.Enlace();
            enlace.AbrirEmpresa("", "");
            return enlace;
        }

        protected static void Grabar(NSOLE74.Enlace enlace, string fecha, string numero)
        {
            enlace.Fecha = fecha;
            enlace.Número = numero;
            enlace.GrabarAsiento();
        }

        /// <summary>
        /// Una empresa con registros en las claves fijas que leen los botones. El último asiento
        /// que se graba no es el de fecha más alta.
        /// </summary>
        protected static NSOLE74.Enlace EmpresaDeMuestra()
        {
            var enlace = EmpresaNueva();
            foreach (var cuenta in new[] { "7000000001", "700000001", "4300000001" })
                enlace.CrearCuenta(cuenta, "Cuenta " + cuenta);
            enlace.CrearDatos("4000000001", "Proveedor uno", Municipio: "La Laguna");
            enlace.CrearDatos("4300000001", "Cliente uno", CriterioCaja: true);
            enlace.CrearPresupuesto("7000000001", "Ventas");

            enlace.AñadirApunte("4300000988", "Factura 2", 1, 100, "1");
            enlace.AñadirApunte("7000000001", "Factura 2", 2, 100, "1");
            enlace.AñadirCartera("01/02/23", "4300000988", "01", "", 100);
            Grabar(enlace, "20/01/23", "000002");

            enlace.AñadirApunte("6000000001", "Factura 1111", 1, 5200, "1");
            enlace.AñadirAnalitica("6000000001", "0001", "Factura 1111", 1, 5200, "1");
            Grabar(enlace, "05/01/24", "000001");

            enlace.AñadirApunte("7000000001", "Abono", 1, 300, "1");
            enlace.AñadirApunte("5720000001", "Abono", 2, 300, "1");
            Grabar(enlace, "20/01/24", "000002");

            enlace.AñadirApunte("4000000001", "Pagos varios", 2, 1250.30, "1", Referencia: "F-1111");
            enlace.AñadirApunte("6000000001", "Pagos varios", 1, 1250.30, "1");
            enlace.AñadirIVA("4000000001", "4720000001", "1111", "01/05/24", "01", "S", 1000, 210, Referencia: "265");
            enlace.AñadirCartera("01/06/24", "4000000001", "01", "", 1250.30);
            Grabar(enlace, "01/05/24", "000106");

            enlace.AñadirApunte("4300000001", "Factura 000011", 1, 700, "1");
            enlace.AñadirIVA("4300000001", "4770000001", "000011", "02/01/24", "01", "R", 578.51, 121.49);
            enlace.AñadirIVA("Cliente", "4770000001", "Factura 1111", "02/01/24", "01", "R", 4297.52, 902.48);
            Grabar(enlace, "02/01/24", "000002");
            return enlace;
        }

        /// <summary>
        /// Los registros de tipo <paramref name="tipo"/> de las listas <paramref name="lista"/> del
        /// fichero XML de la empresa activa, cada uno con el texto de sus campos.
        /// </summary>
        protected List<Dictionary<string, string>> Registros(string lista, string tipo) =>
            XDocument.Load(Path.Combine(carpeta, File.ReadAllText(Path.Combine(carpeta, "activa.txt")) + ".xml")).Descendants()
                .Where(e => e.Name.LocalName == tipo && e.Parent.Name.LocalName == lista)
                .Select(e => e.Elements().ToDictionary(c => c.Name.LocalName, c => c.Value)).ToList();
    }
}
