/*
 * Folio as returned; Status is a string here but a bool in FoliosEntity, and the date names
 * differ.
 */
namespace BrisaTo.Api.Core.DataTransferObject.Response.Folios
{
    public class FoliosResponseDTO
    {
        public string Folio { get; set; }
        public string Status { get; set; }
        public string FechaDeRegistro { get; set; }
        public string FechaDeCierre { get; set; }
    }
}
