/*
 * Recharge input where every value, amounts and dates included, is a string with no validation
 * attributes, so any member may be null or unparsed.
 */
namespace BrisaTo.Api.Core.DataTransferObject.Requets.Recargas;
public class RecargasRequestDTO
{
    public string ClaveTerminal { get; set; }
    /// <summary>
    /// Monto, Saldo, SaldoDeRegalo and SaldoAnterior are strings here but decimals in
    /// RecargasResponseDTO.
    /// </summary>
    public string Monto { get; set; }
    public string ClaveTarjeta { get; set; }
    public string ClaveTipoTarjeta { get; set; }
    public string Saldo { get; set; }
    public string FechaRecarga { get; set; }
    public string UserCapturo { get; set; }
    public string Imei { get; set; }
    public string Latitud { get; set; }
    public string Longitud { get; set; }
    public string SaldoDeRegalo { get; set; }
    public string DescripcionPromo { get; set; }
    public string SaldoAnterior { get; set; }
}
