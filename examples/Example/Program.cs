/*
 * Expects exactly one command-line word naming the record kind and picks a matching pair of
 * deserialize and map steps for it. Every arm shares one mapper, built before the argument is
 * checked. Any other word, or any other number of arguments, prints the usage line to standard
 * error and exits with 1; success exits with 0.
 */
using System;
using AutoMapper;
using BrisaTo.Api.Core.DataTransferObject.Response;
using BrisaTo.Api.Core.DataTransferObject.Response.Cobros;
using BrisaTo.Api.Core.DataTransferObject.Response.Folios;
using BrisaTo.Api.Core.DataTransferObject.Response.Movimientos.Boletos;
using BrisaTo.Api.Core.DataTransferObject.Response.Recargas;
using BrisaTo.Api.Core.DataTransferObject.Response.Tarjetas;
using BrisaTo.Api.Core.Entities;
using BrisaTo.Api.Core.Entities.Cobros;
using BrisaTo.Api.Core.Entities.Folios;
using BrisaTo.Api.Core.Entities.Movimientos.Boletos;
using BrisaTo.Api.Core.Entities.Recargas;
using BrisaTo.Api.Core.Entities.Tarjetas;
using BrisaTo.Api.Core.Profiles;
using Newtonsoft.Json;

// Reads one stored record as JSON from standard input, maps it to its reply with
// MovimientosProfile and prints the reply as indented JSON.
var mapper = new MapperConfiguration(cfg => cfg.AddProfile<MovimientosProfile>()).CreateMapper();

// Zero or several arguments give null, which falls to the discard arm just like an unknown word.
// Matching is exact and case-sensitive, so "Cobro" is rejected.
Func<string, object> map = (args.Length == 1 ? args[0] : null) switch
{
    "cobro" => json => mapper.Map<CobrosResponseDTO>(JsonConvert.DeserializeObject<CobroEntity>(json)),
    "recarga" => json => mapper.Map<RecargasResponseDTO>(JsonConvert.DeserializeObject<RecargaEntity>(json)),
    "tarjeta" => json => mapper.Map<TarjetasResponseDTO>(JsonConvert.DeserializeObject<TarjetasEntity>(json)),
    "boleto" => json => mapper.Map<BoletosResponse>(JsonConvert.DeserializeObject<BoletosEntity>(json)),
    "folio" => json => mapper.Map<FoliosResponseDTO>(JsonConvert.DeserializeObject<FoliosEntity>(json)),
    "respuesta" => json => mapper.Map<ResponseDTO>(JsonConvert.DeserializeObject<ResponseEntity>(json)),
    _ => null
};

if (map == null)
{
    Console.Error.WriteLine("usage: Example cobro|recarga|tarjeta|boleto|folio|respuesta < record.json");
    return 1;
}

// Standard input is read to its end before mapping, so the command waits for end of input. JSON
// that cannot be read as the chosen entity throws here, and the program never reaches return 0.
Console.WriteLine(JsonConvert.SerializeObject(map(Console.In.ReadToEnd()), Formatting.Indented));
return 0;
