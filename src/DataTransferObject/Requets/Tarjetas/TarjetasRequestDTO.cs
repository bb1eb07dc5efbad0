/*
 * Card input carried entirely as strings with no validation attributes, so Monto and FechaHora
 * stay unparsed.
 */
namespace BrisaTo.Api.Core.DataTransferObject.Requets.Tarjetas;
public class TarjetasRequestDTO
{
    public string FechaHora { get; set; }
    public string ClaveTarjeta { get; set; }
    public string TipoTarjeta { get; set; }
    public string Monto { get; set; }
    public string PuntoVenta { get; set; }
    public string Linea { get; set; }
    /// <summary>
    /// Spelled with ñ, unlike Compania in the Tarjetas response and entity.
    /// </summary>
    public string Compañia { get; set; }
    public string Usuario { get; set; }
    public string StatusTarjeta { get; set; }
}
