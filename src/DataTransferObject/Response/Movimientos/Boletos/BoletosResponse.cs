/*
 * Ticket sale record as returned, with sale, booth, fare, payment, unit and location details. Its
 * 23 members match BoletosEntity in name and type.
 */
namespace BrisaTo.Api.Core.DataTransferObject.Response.Movimientos.Boletos;
public class BoletosResponse
{
    public int IdRegistro { get; set; }
    public int IdVenta { get; set; }
    public string Folio { get; set; }
    public string TipoBoleto { get; set; }
    /// <summary>
    /// VigenciaHoras is a whole number of hours; FechaHoraVencimiento is a separate string, and
    /// nothing here derives one from the other.
    /// </summary>
    public int VigenciaHoras { get; set; }
    public string FechaHoraVencimiento { get; set; }
    public string Estatus { get; set; }
    public int IdTaquilla { get; set; }
    public string NombreTaquilla { get; set; }
    public string NombreTaquillero { get; set; }
    public string NombreRevendedor { get; set; }
    public string NombreTarifa { get; set; }
    public string RutaTarifa { get; set; }
    /// <summary>
    /// PrecioPorBoleto is the only decimal member; ids are ints and dates stay strings.
    /// </summary>
    public decimal PrecioPorBoleto { get; set; }
    public string TipoDePago { get; set; }
    public string NombreUnidad { get; set; }
    public string RutaUnidad { get; set; }
    public string Imei { get; set; }
    public string Latitud { get; set; }
    public string Longitud { get; set; }
    public string FechaDeCobroEnUnidad { get; set; }
    public string UsuarioRegistro { get; set; }
    public string FechaRegistro { get; set; }
}
