/*
 * Generic outcome as a success flag plus a message; ResponseEntity instead holds an int Error and
 * a Mensaje.
 */
namespace BrisaTo.Api.Core.DataTransferObject.Response;
public class ResponseDTO
{
    public bool Success { get; set; }
    public string Message { get; set; }
}
