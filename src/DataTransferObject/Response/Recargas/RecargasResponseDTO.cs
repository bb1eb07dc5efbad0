/*
 * Recharge record as returned, joining amounts and balances with cardholder, device, sale point
 * and user details. Its 24 members match RecargaEntity in name and type.
 */
namespace BrisaTo.Api.Core.DataTransferObject.Response.Recargas;
public class RecargasResponseDTO
{
    public string ClaveTarjeta { get; set; }
    /// <summary>
    /// Amounts are decimals here, though RecargasRequestDTO carries them as strings; this class
    /// enforces no relation between SaldoAnterior, MontoRecarga, SaldoDeRegalo and SaldoActual.
    /// </summary>
    public decimal MontoRecarga { get; set; }
    public decimal SaldoDeRegalo { get; set; }
    public string DescipcionSaldoDeRegalo { get; set; }
    public decimal SaldoAnterior { get; set; }
    public decimal SaldoActual { get; set; }
    public string FechaRecarga { get; set; }
    public string TipoTerminal { get; set; }
    public string Nombre { get; set; }
    public string ApPaterno { get; set; }
    public string ApMaterno { get; set; }
    /// <summary>
    /// Edad is a string, so no numeric range applies.
    /// </summary>
    public string Edad { get; set; }
    public string Correo { get; set; }
    public string RFC { get; set; }
    public string TipoTarjeta { get; set; }
    public string Imei { get; set; }
    public string Latitud { get; set; }
    public string Longitud { get; set; }
    public int FolioInterno { get; set; }
    public string PuntoDeVenta { get; set; }
    public string Linea { get; set; }
    public string Compania { get; set; }
    public string TipoMovimiento { get; set; }
    public string Usuario { get; set; }
}
