/*
 * Card record as returned. It shares thirteen members with TarjetasEntity; the last two are
 * FechaRecarga and Usuario here but FechaRegistro and UsuarioRegistro there.
 */
namespace BrisaTo.Api.Core.DataTransferObject.Response.Tarjetas;
public class TarjetasResponseDTO
{ 
    /// <summary>
    /// FolioInterno is an int, unlike the long used for charges.
    /// </summary>
    public int FolioInterno { get; set; }
    public string ClaveTarjeta { get; set; }
    public decimal Monto { get; set; }
    public string Nombre { get; set; }
    public string ApPaterno { get; set; }
    public string ApMaterno { get; set; }
    public string Edad { get; set; }
    public string Correo { get; set; }
    public string RFC { get; set; }
    public string TipoTarjeta { get; set; }
    public string PuntoDeVenta { get; set; }
    public string Linea { get; set; }
    public string Compania { get; set; }
    public string FechaRecarga { get; set; }
    public string Usuario { get; set; }
}
