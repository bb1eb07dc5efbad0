/*
 * Shape of a charge as returned: card, amount, discount details, device location and internal
 * folio and unit keys. It matches CobroEntity member for member, except that the folio is
 * FolioFenix here and Folio there.
 */
namespace BrisaTo.Api.Core.DataTransferObject.Response.Cobros
{
    public class CobrosResponseDTO
    {
        public string FolioFenix { get; set; }
        public string ClaveTarjeta { get; set; }
        public decimal Monto { get; set; }
        /// <summary>
        /// Both discount flags are strings, not bool.
        /// </summary>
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
        /// FolioInterno is long here, while the Recargas and Tarjetas classes use int.
        /// </summary>
        public long FolioInterno { get; set; }
        public int ClaveUnidad { get; set; }
    }
}
