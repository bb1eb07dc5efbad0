/*
 * Recharge entity combining the amount, gift balance, previous and current balances, cardholder
 * data, terminal and device details. It has the same 24 members as RecargasResponseDTO.
 */
namespace BrisaTo.Api.Core.Entities.Recargas;
public class RecargaEntity
{
    public string ClaveTarjeta { get;set; }
    /// <summary>
    /// MontoRecarga, SaldoDeRegalo, SaldoAnterior and SaldoActual are decimals that read 0 when
    /// unset, and this class does not tie them together.
    /// </summary>
    public decimal MontoRecarga { get;set; }
    public decimal SaldoDeRegalo { get; set; }
    public string DescipcionSaldoDeRegalo { get; set; }
    public decimal SaldoAnterior { get; set; }
    public decimal SaldoActual { get;set; }
    public string FechaRecarga { get;set; }
    public string TipoTerminal { get; set; }
    public string Nombre { get; set; }
    public string ApPaterno { get; set; }
    public string ApMaterno { get; set; }
    public string Edad { get; set; }
    public string Correo { get; set; }
    public string RFC { get; set; }
    public string TipoTarjeta { get; set; }
    public string Imei { get; set; }
    public string Latitud { get; set; }
    public string Longitud { get; set; }
    /// <summary>
    /// FolioInterno is an int, matching the Tarjetas classes rather than the long used for charges.
    /// </summary>
    public int FolioInterno { get; set; }
    public string PuntoDeVenta { get; set; }
    public string Linea { get; set; }
    public string Compania { get; set; }
    public string TipoMovimiento { get; set; }
    public string Usuario { get; set; }
}
