/*
 * Tests of the cash-basis buttons: paying and collecting invoices, reading an account's cash-basis
 * mark, and adding a cash-basis VAT collection. Each test runs its button first on a new company,
 * where the invoice or mark does not exist, and then on the sample company, where it does. Results
 * are checked by reading an entry back through a fresh engine and by finding the invoice's VAT
 * record with its Cobrado amount among the stored records.
 */
using Xunit;

namespace Pruebas
{
    public class CriterioCajaTests : Pantalla
    {
        const string Explicacion = "Con esta función podremos cobrar una factura acogida al cirterio de caja de manera que se apunte en el libro de IVA los importes asociados para la posterior declaración.";

        [Fact]
        public void PagoFacturaCaja_graba_el_pago_de_la_factura_1111()
        {
            EmpresaNueva();
            // The missing invoice is reported as a message ahead of the button's explanation,
            // rather than failing the press.
            Assert.Equal(new[] { "La factura 1111 no existe para el cliente/proveedor 4000000001", Explicacion }, Pulsar("btPagoFactCaja"));

            EmpresaDeMuestra();
            Assert.Equal(new[] { Explicacion }, Pulsar("btPagoFactCaja"));

            var enlace = EmpresaActiva();
            enlace.LeerUltimoAsiento();
            Assert.Equal("10/06/24", enlace.Fecha);
            // For a payment, Liquidar uses sentido 1. It writes the payment account first with
            // Tipo 3 - 1 = 2 and the supplier second with Tipo 1, both for the full amount.
            Assert.Equal("572000000012", enlace.Apunte(1).Cuenta);
            Assert.Equal("4000000001", enlace.Apunte(2).Cuenta);
            Assert.Equal(500, enlace.Apunte(2).Importe);
            // Liquidar also adds the amount to the invoice's Cobrado before saving, so the stored
            // VAT record shows 500.
            Assert.Contains(Registros("Iva", "IVAClass"), r => r["Factura"] == "1111" && r["Cobrado"] == "500");
        }

        [Fact]
        public void EsCriterioCaja_lee_la_marca_de_los_datos_de_la_cuenta()
        {
            EmpresaNueva();
            Assert.Equal("Criterio de Caja: False", Pulsar("btEsCritCaja")[0]);

            EmpresaDeMuestra();
            Assert.Equal("Criterio de Caja: True", Pulsar("btEsCritCaja")[0]);
        }

        [Fact]
        public void CobroFacturaCaja_graba_el_cobro_o_dice_que_no_existe_la_factura()
        {
            EmpresaNueva();
            Assert.Equal("La factura 000011 no existe para el cliente/proveedor 4300000001", Pulsar("btCobrofactCaja")[0]);

            EmpresaDeMuestra();
            Assert.Equal("Cobro de factura con criterio de caja registrado exitosamente.", Pulsar("btCobrofactCaja")[0]);

            var enlace = EmpresaActiva();
            // Liquidar records with an empty number, so the collection takes the next counter
            // value of the sample company, expected here as 000001 on 05/04/24.
            enlace.LeerAsiento("05/04/24", "000001");
            Assert.Equal("5720000001", enlace.Apunte(1).Cuenta);
            // A collection uses sentido 2. The collection account comes first with Tipo 1 and the
            // customer second with Tipo 2.
            Assert.Equal("4300000001", enlace.Apunte(2).Cuenta);
            Assert.Equal(700, enlace.Apunte(2).Importe);
        }

        [Fact]
        public void AñadirIvaCriterioCaja_graba_el_apunte_anota_el_cobro_y_no_deja_el_apunte_a_medias()
        {
            EmpresaNueva();
            Assert.Equal("La factura  no existe para el cliente ", Pulsar("btAñadirIVACritCaja")[0]);
            // El apunte que el botón añadió sin grabar no entra en el asiento siguiente.
            Pulsar("btAñadirApunte");
            var enlace = EmpresaActiva();
            // The short number 66 works because LeerAsiento pads it to 000066.
            enlace.LeerAsiento("02/12/24", "66");
            Assert.Equal(1, enlace.ContadorApuntes);

            EmpresaDeMuestra();
            Pulsar("btLeerAsiento");
            Assert.Equal("Apunte y IVA añadido correctamente", Pulsar("btAñadirIVACritCaja")[0]);
            // AñadirIvaCriterioCaja finds the VAT record by account and invoice text, adds
            // ImporteCobro to its Cobrado, and saves, so the collected 5200 appears in the stored
            // record.
            Assert.Contains(Registros("Iva", "IVAClass"), r => r["Factura"] == "Factura 1111" && r["Cobrado"] == "5200");
            enlace = EmpresaActiva();
            enlace.LeerUltimoAsiento();
            Assert.Equal("Medio Cobro", enlace.Apunte(1).Descripción);
            // El asiento 106 que leyó el botón anterior sigue como estaba.
            enlace.LeerAsiento("01/05/24", "000106");
            Assert.Equal(2, enlace.ContadorApuntes);
        }
    }
}
