/*
 * Error body holding an origin string and a list of messages; Newtonsoft writes Messages under the
 * JSON key Mensajes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace BrisaTo.Api.Core.Exceptions
{
    public class ErrorMessageConflict
    {
        /// <summary>
        /// [Required] here is the DataAnnotations validation attribute.
        /// </summary>
        [JsonProperty("Origen")]
        [Required]
        public string Origen { get; set; }

        [JsonProperty("Mensajes")]
        [Required]
        public IEnumerable<string> Messages { get; set; }
    }
}
