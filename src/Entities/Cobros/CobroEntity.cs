/*
 * Charge entity with amount, discount details, card type, device location and internal keys. It
 * differs from CobrosResponseDTO only in naming the folio Folio rather than FolioFenix.
 */
namespace BrisaTo.Api.Core.Entities.Cobros;
public class CobroEntity
{
    public string Folio { get; set; }
    public string ClaveTarjeta { get; set; }
    public decimal Monto { get; set; }
    public string AplicoDescuentoPorPaseDelDia { get; set; }
    public string AplicoDescuentoPorCumple { get; set; }
    public decimal DescuentoEnPoncentaje { get; set; }
    public decimal DescuentoEnMonto { get; set; }
    public decimal MontoTotal { get; set; }
    public string TipoTarjeta { get; set; }
    public string FechaCobro { get; set; }
    public string Imei { get; set; }
    public string Latitud { get; set; }
    public string Longitud { get; set; }
    /// <summary>
    /// FolioInterno and ClaveUnidad are value types and read 0 when unset.
    /// </summary>
    public long FolioInterno { get; set; }
     public int ClaveUnidad { get; set; }
}
