/*
 * Checks directly on NSOLE74.Enlace the server rules the buttons depend on. It covers when
 * analytics are refused, how CrearDatos updates, LeerPlan wildcards and levels, and which company
 * AbrirEmpresa opens. It also covers where LeerAsiento takes its keys and when a budget can
 * change. Refusals surface as COMException.
 */
using System.Runtime.InteropServices;
using Xunit;

namespace Pruebas
{
    /// <summary>Las reglas del servidor en que descansan los botones.</summary>
    public class ReglasTests : Pantalla
    {
        [Theory]
        [InlineData("6000000001", "6000000002")]
        [InlineData("4300000001", "4300000001")]
        public void La_analitica_pide_un_apunte_de_la_misma_cuenta_de_los_grupos_6_o_7(string cuentaApunte, string cuentaAnalitica)
        {
            var enlace = EmpresaNueva();
            enlace.AñadirApunte(cuentaApunte, "Factura", 1, 100, "1");
            // In the first case the analytic account has no matching entry line; in the second the
            // accounts match but 4300000001 lies outside groups 6 and 7.
            enlace.AñadirAnalitica(cuentaAnalitica, "0001", "Factura", 1, 100, "1");

            var error = Assert.Throws<COMException>(() => enlace.GrabarAsiento());

            Assert.Equal("Hay datos para grabar analítica en la cuenta: " + cuentaAnalitica + " pero no hay un apunte contable con esa cuenta, o no es una cuenta de analítica", error.Message);
        }

        [Fact]
        public void CrearDatos_cambia_una_ficha_solo_con_Actualizar_y_respeta_el_menos_uno()
        {
            var enlace = EmpresaNueva();
            string cuenta = "4300000001", titulo = "";
            enlace.CrearDatos(cuenta, "Ana", Direccion: "C/. Uno", cp: "38205");

            // Without Actualizar, an existing sheet is refused.
            Assert.False(enlace.CrearDatos(cuenta, "Otra"));
            Assert.True(enlace.CrearDatos(cuenta, "-1", Direccion: "", Actualizar: true));

            // Afterwards "-1" has left the title unchanged, the empty Direccion has replaced the
            // address, and the omitted cp is kept.
            enlace.LeerDatos(ref cuenta, ref titulo);
            Assert.Equal("Ana", titulo);
            Assert.Equal("", enlace.DATOS(1).Direccion);
            Assert.Equal("38205", enlace.DATOS(1).cp);
        }

        [Fact]
        public void LeerPlan_admite_comodines_y_limita_por_nivel()
        {
            var enlace = EmpresaNueva();
            foreach (var cuenta in new[] { "4300000001", "4300000012", "4000000001" })
                enlace.CrearCuenta(cuenta, "Cuenta", cuenta == "4000000001" ? "1" : "0");

            enlace.LeerPlan("43*");
            Assert.Equal(2, enlace.ContadorPlan);
            enlace.LeerPlan("4?00000001");
            // ? stands for one character, so both 4300000001 and 4000000001 match.
            Assert.Equal(2, enlace.ContadorPlan);
            enlace.LeerPlan("4*", "1");
            Assert.Equal("4000000001", enlace.Plan(1).Cuenta);
            // With level 1 only 4000000001 is loaded, and Plan returns null past the count.
            Assert.Null(enlace.Plan(2));
        }

        [Fact]
        public void AbrirEmpresa_abre_por_numero_o_nombre_y_sin_nombre_la_ultima_abierta()
        {
            var enlace = new NSOLE74.Enlace();
            // In an emptied folder there is no company to open and no number to report.
            Assert.Throws<COMException>(() => enlace.AbrirEmpresa("", ""));
            Assert.Throws<COMException>(() => enlace.NumeroEmpresa());
            enlace.CrearEmpresa("Primera");
            enlace.CrearEmpresa("Segunda");

            enlace.AbrirEmpresa("Primera", "");
            enlace.CerrarEmpresa();
            // An empty name reopens the last company opened, Primera, not the last one created.
            enlace.AbrirEmpresa("", "");
            Assert.Equal("001", enlace.NumeroEmpresa());
            enlace.AbrirEmpresa("002", "");
            Assert.EndsWith("Segunda", enlace.Empresa());
            Assert.Throws<COMException>(() => enlace.AbrirEmpresa("Tercera", ""));
        }

        [Fact]
        public void LeerAsiento_usa_sus_argumentos_o_los_del_enlace_y_sin_asiento_no_carga_nada()
        {
            var enlace = EmpresaDeMuestra();
            enlace.Fecha = "01/05/2024";
            enlace.Número = "106";

            // Empty arguments fall back to the link's Fecha and Número. Here 01/05/2024 and 106
            // still find the entry stored as 01/05/24, 000106, with its two lines.
            enlace.LeerAsiento("", "");
            Assert.Equal(2, enlace.ContadorApuntes);
            enlace.LeerAsiento("05/01/24", "1");
            Assert.Equal("6000000001", enlace.Apunte(1).Cuenta);
            enlace.LeerAsiento("05/01/24", "2");
            // No entry 2 exists on 05/01/24, so nothing is loaded and the lines from the previous
            // read are gone.
            Assert.Equal(0, enlace.ContadorApuntes);
            Assert.Null(enlace.Apunte(1));
        }

        [Fact]
        public void ModificarPresupuesto_solo_cambia_cuentas_presupuestadas()
        {
            var enlace = EmpresaNueva();

            // An account without a budget cannot be modified until CrearPresupuesto has made one.
            Assert.False(enlace.ModificarPresupuesto("7000000001", 1, 100));
            Assert.True(enlace.CrearPresupuesto("7000000001", "Ventas"));
            Assert.True(enlace.ModificarPresupuesto("7000000001", 1, 100));
        }
    }
}
