/*
 * Drives the data-sheet, chart-of-accounts and budget buttons through Pulsar and checks what they
 * leave behind. Each test builds an empty 2024 company or the filled sample company from Pantalla,
 * then presses one button. It then checks the messages shown, the form's own link through
 * EnlaceDelFormulario, a fresh link from EmpresaActiva, or the company's XML file through
 * Registros.
 */
using System.Linq;
using Xunit;

namespace Pruebas
{
    public class DatosPlanTests : Pantalla
    {
        [Theory]
        [InlineData("btLeerDatos")]
        [InlineData("btDatos")]
        public void LeerDatos_y_Datos_leen_la_ficha_de_la_4000000001(string boton)
        {
            EmpresaDeMuestra();

            // Both buttons must show exactly one message and leave one sheet loaded; La Laguna is
            // the municipality the sample gives to 4000000001.
            Assert.Single(Pulsar(boton));
            Assert.Equal(1, EnlaceDelFormulario.ContadorDatos);
            Assert.Equal("La Laguna", EnlaceDelFormulario.DATOS(1).Municipio);
        }

        [Fact]
        public void CrearDatos_crea_la_ficha_y_la_cuenta()
        {
            EmpresaNueva();

            Assert.Equal("Los datos se han creado y almacenado correctamente.", Pulsar("btCrearDatos")[0]);

            var enlace = EmpresaActiva();
            string titulo = "";
            // A separate link on the active company confirms that the sheet and its account were
            // stored, not just held by the form.
            Assert.True(enlace.LeerDatos("4300000001", ref titulo));
            Assert.Equal("Ana Torres", titulo);
            Assert.Equal("38205", enlace.DATOS(1).cp);
            Assert.True(enlace.LeerPlan("4300000001"));
        }

        [Fact]
        public void Plan_lee_las_cuentas_700_con_su_debe_de_enero()
        {
            EmpresaDeMuestra();

            Assert.Single(Pulsar("btPlan"));
            // The sample has two accounts starting with 700, 7000000001 and 700000001; the 300 is
            // the amount its 20/01/24 entry posts to 7000000001.
            Assert.Equal(2, EnlaceDelFormulario.ContadorPlan);
            Assert.Equal(300.0, EnlaceDelFormulario.Plan(1).DebeEnero);
        }

        [Fact]
        public void CrearCuenta_crea_la_4300000988()
        {
            EmpresaNueva();

            Assert.Equal("La cuenta ha sido creada correctamente.", Pulsar("btCrCuenta")[0]);

            var enlace = EmpresaActiva();
            Assert.True(enlace.LeerPlan("4300000988"));
        }

        [Fact]
        public void CrearAlterna_crea_la_cuenta_en_el_plan_alternativo()
        {
            EmpresaNueva();

            Assert.Equal("La cuenta alterna ha sido creada correctamente.", Pulsar("btCrearAlterna")[0]);
            // Read straight from the company's XML file; Single fails unless exactly one PlanClass
            // record sits under Alterna.
            Assert.Equal("LUIS MARTIN", Registros("Alterna", "PlanClass").Single()["titulo"]);
        }

        [Fact]
        public void LeerPlan_lee_la_700000001()
        {
            EmpresaDeMuestra();

            Assert.Single(Pulsar("btLeerPlan"));
            Assert.Equal(1, EnlaceDelFormulario.ContadorPlan);
        }

        [Fact]
        public void Modificar_reparte_el_presupuesto_anual_en_doce_meses()
        {
            EmpresaDeMuestra();

            Assert.Equal("El presupuesto anual y mensual ha sido modificado correctamente y los valores se han almacenado.", Pulsar("btModificar")[0]);
            // The twelve monthly amounts are stored as one string with no separator, so the
            // expected value is "1250" written twelve times end to end.
            Assert.Equal(string.Concat(Enumerable.Repeat("1250", 12)), Registros("Presupuestos", "Presupuesto").Single()["Importes"]);
        }

        [Fact]
        public void CrearPresupuesto_crea_el_presupuesto_de_la_cuenta()
        {
            EmpresaNueva();

            Assert.StartsWith("Presupuesto creado:", Pulsar("btCrearPresupuest")[0]);
            Assert.Equal("7000000001", Registros("Presupuestos", "Presupuesto").Single()["Cuenta"]);
        }
    }
}
