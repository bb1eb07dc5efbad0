/*
 * Registers AutoMapper maps that turn movement entities (charges, top-ups, cards, tickets, folios)
 * and a generic operation result into response DTOs. All the work happens in the constructor. Each
 * CreateMap call is declarative, so nothing runs until a mapper built from a configuration that
 * includes this profile maps an object. Most members are copied one-to-one. The parts to watch are
 * the date members, which become strings with a fixed pattern and the es-MX culture, the few
 * members filled from a differently named source, and the boolean conversions for folio status and
 * result success.
 */
using System;
using AutoMapper;
using BrisaTo.Api.Core.Entities;
using BrisaTo.Api.Core.Entities.Cobros;
using BrisaTo.Api.Core.Entities.Folios;
using BrisaTo.Api.Core.Entities.Movimientos.Boletos;
using BrisaTo.Api.Core.Entities.Recargas;
using BrisaTo.Api.Core.Entities.Tarjetas;
using BrisaTo.Api.Core.DataTransferObject.Response;
using BrisaTo.Api.Core.DataTransferObject.Response.Cobros;
using BrisaTo.Api.Core.DataTransferObject.Response.Folios;
using BrisaTo.Api.Core.DataTransferObject.Response.Movimientos.Boletos;
using BrisaTo.Api.Core.DataTransferObject.Response.Recargas;
using BrisaTo.Api.Core.DataTransferObject.Response.Tarjetas;

namespace BrisaTo.Api.Core.Profiles
{
    /// <summary>
    /// Subclassing AutoMapper's Profile lets a configuration pick up every map below as one unit.
    /// The class holds no fields or state of its own.
    /// </summary>
    public class MovimientosProfile : Profile
    {
        /// <summary>
        /// The order of the maps does not matter, because each CreateMap stands alone and none
        /// refers to another. Destination members not listed in a map's ForMember calls are left to
        /// AutoMapper's name-matching convention.
        /// </summary>
        public MovimientosProfile()
        {

            #region COBROS
            // FolioFenix is the only member filled from a source with another name (Folio). The
            // rest copy same-named values, including DescuentoEnPoncentaje as spelled. FechaCobro
            // is checked for null first, so a missing charge date yields a null string instead of
            // going through Convert.ToDateTime. Otherwise it is formatted as "yyyy-MM-dd
            // HH:mm:ss", where HH is a 24-hour clock and every field is zero-padded, so 9:05:03 in
            // the evening prints as 21:05:03.
            CreateMap<CobroEntity, CobrosResponseDTO>()
                .ForMember(funcDTO => funcDTO.FolioFenix, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Folio))
                .ForMember(funcDTO => funcDTO.ClaveTarjeta, funcMap => funcMap.MapFrom(funcEntity => funcEntity.ClaveTarjeta))
                .ForMember(funcDTO => funcDTO.Monto, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Monto))
                .ForMember(funcDTO => funcDTO.AplicoDescuentoPorPaseDelDia, funcMap => funcMap.MapFrom(funcEntity => funcEntity.AplicoDescuentoPorPaseDelDia))
                .ForMember(funcDTO => funcDTO.AplicoDescuentoPorCumple, funcMap => funcMap.MapFrom(funcEntity => funcEntity.AplicoDescuentoPorCumple))
                .ForMember(funcDTO => funcDTO.DescuentoEnPoncentaje, funcMap => funcMap.MapFrom(funcEntity => funcEntity.DescuentoEnPoncentaje))
                .ForMember(funcDTO => funcDTO.DescuentoEnMonto, funcMap => funcMap.MapFrom(funcEntity => funcEntity.DescuentoEnMonto))
                .ForMember(funcDTO => funcDTO.MontoTotal, funcMap => funcMap.MapFrom(funcEntity => funcEntity.MontoTotal))
                .ForMember(funcDTO => funcDTO.TipoTarjeta, funcMap => funcMap.MapFrom(funcEntity => funcEntity.TipoTarjeta))
                .ForMember(funcDTO => funcDTO.FechaCobro, funcMap => funcMap.MapFrom(funcEntity => funcEntity.FechaCobro != null ? Convert.ToDateTime(funcEntity.FechaCobro).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.CreateSpecificCulture("es-MX")) : null))
                .ForMember(funcDTO => funcDTO.Imei, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Imei))
                .ForMember(funcDTO => funcDTO.Latitud, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Latitud))
                .ForMember(funcDTO => funcDTO.Longitud, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Longitud))
                .ForMember(funcDTO => funcDTO.FolioInterno, funcMap => funcMap.MapFrom(funcEntity => funcEntity.FolioInterno))
                .ForMember(funcDTO => funcDTO.ClaveUnidad, funcMap => funcMap.MapFrom(funcEntity => funcEntity.ClaveUnidad));
            #endregion

            #region RECARGAS
            // Apart from FechaRecarga, every member here is a straight same-name copy. These cover
            // the balance before and after the top-up, the holder's data, the device location and
            // the point of sale. FechaRecarga follows the same null-then-format rule as the charge
            // date. Because the pattern is year-first and zero-padded, sorting these strings as
            // text also sorts them in time order.
            CreateMap<RecargaEntity, RecargasResponseDTO>()
             .ForMember(funcDTO => funcDTO.ClaveTarjeta, funcMap => funcMap.MapFrom(funcEntity => funcEntity.ClaveTarjeta))
             .ForMember(funcDTO => funcDTO.MontoRecarga, funcMap => funcMap.MapFrom(funcEntity => funcEntity.MontoRecarga))
             .ForMember(funcDTO => funcDTO.SaldoDeRegalo, funcMap => funcMap.MapFrom(funcEntity => funcEntity.SaldoDeRegalo))
             .ForMember(funcDTO => funcDTO.DescipcionSaldoDeRegalo, funcMap => funcMap.MapFrom(funcEntity => funcEntity.DescipcionSaldoDeRegalo))
             .ForMember(funcDTO => funcDTO.SaldoAnterior, funcMap => funcMap.MapFrom(funcEntity => funcEntity.SaldoAnterior))
             .ForMember(funcDTO => funcDTO.SaldoActual, funcMap => funcMap.MapFrom(funcEntity => funcEntity.SaldoActual))
             .ForMember(funcDTO => funcDTO.FechaRecarga, funcMap => funcMap.MapFrom(funcEntity => funcEntity.FechaRecarga != null ? Convert.ToDateTime(funcEntity.FechaRecarga).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.CreateSpecificCulture("es-MX")) : null))
             .ForMember(funcDTO => funcDTO.TipoTerminal, funcMap => funcMap.MapFrom(funcEntity => funcEntity.TipoTerminal))
             .ForMember(funcDTO => funcDTO.Nombre, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Nombre))
             .ForMember(funcDTO => funcDTO.ApPaterno, funcMap => funcMap.MapFrom(funcEntity => funcEntity.ApPaterno))
             .ForMember(funcDTO => funcDTO.ApMaterno, funcMap => funcMap.MapFrom(funcEntity => funcEntity.ApMaterno))
             .ForMember(funcDTO => funcDTO.Edad, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Edad))
             .ForMember(funcDTO => funcDTO.Correo, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Correo))
             .ForMember(funcDTO => funcDTO.RFC, funcMap => funcMap.MapFrom(funcEntity => funcEntity.RFC))
             .ForMember(funcDTO => funcDTO.TipoTarjeta, funcMap => funcMap.MapFrom(funcEntity => funcEntity.TipoTarjeta))
             .ForMember(funcDTO => funcDTO.Imei, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Imei))
             .ForMember(funcDTO => funcDTO.Latitud, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Latitud))
             .ForMember(funcDTO => funcDTO.Longitud, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Longitud))

             .ForMember(funcDTO => funcDTO.FolioInterno, funcMap => funcMap.MapFrom(funcEntity => funcEntity.FolioInterno))
             .ForMember(funcDTO => funcDTO.PuntoDeVenta, funcMap => funcMap.MapFrom(funcEntity => funcEntity.PuntoDeVenta))
             .ForMember(funcDTO => funcDTO.Linea, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Linea))
             .ForMember(funcDTO => funcDTO.Compania, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Compania))
             .ForMember(funcDTO => funcDTO.TipoMovimiento, funcMap => funcMap.MapFrom(funcEntity => funcEntity.TipoMovimiento))
             .ForMember(funcDTO => funcDTO.Usuario, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Usuario));
            #endregion

            #region TARJETAS
            // Two destination members read from sources with different names. The DTO's
            // FechaRecarga takes the entity's FechaRegistro, and Usuario takes UsuarioRegistro, so
            // when tracing where those DTO values come from, look at these entity members rather
            // than same-named ones. The other members copy same-named values. The date keeps the
            // seconds-precision pattern and yields null when the source is null.
            CreateMap<TarjetasEntity, TarjetasResponseDTO>()
                .ForMember(funcDTO => funcDTO.FolioInterno, funcMap => funcMap.MapFrom(funcEntity => funcEntity.FolioInterno))
                .ForMember(funcDTO => funcDTO.ClaveTarjeta, funcMap => funcMap.MapFrom(funcEntity => funcEntity.ClaveTarjeta))
                .ForMember(funcDTO => funcDTO.Monto, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Monto))
                .ForMember(funcDTO => funcDTO.Nombre, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Nombre))
                .ForMember(funcDTO => funcDTO.ApPaterno, funcMap => funcMap.MapFrom(funcEntity => funcEntity.ApPaterno))
                .ForMember(funcDTO => funcDTO.ApMaterno, funcMap => funcMap.MapFrom(funcEntity => funcEntity.ApMaterno))
                .ForMember(funcDTO => funcDTO.Edad, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Edad))
                .ForMember(funcDTO => funcDTO.Correo, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Correo))
                .ForMember(funcDTO => funcDTO.RFC, funcMap => funcMap.MapFrom(funcEntity => funcEntity.RFC))
                .ForMember(funcDTO => funcDTO.TipoTarjeta, funcMap => funcMap.MapFrom(funcEntity => funcEntity.TipoTarjeta))
                .ForMember(funcDTO => funcDTO.PuntoDeVenta, funcMap => funcMap.MapFrom(funcEntity => funcEntity.PuntoDeVenta))
                .ForMember(funcDTO => funcDTO.Linea, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Linea))
                .ForMember(funcDTO => funcDTO.Compania, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Compania))
                .ForMember(funcDTO => funcDTO.FechaRecarga, funcMap => funcMap.MapFrom(funcEntity => funcEntity.FechaRegistro != null ? Convert.ToDateTime(funcEntity.FechaRegistro).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.CreateSpecificCulture("es-MX")) : null))
                .ForMember(funcDTO => funcDTO.Usuario, funcMap => funcMap.MapFrom(funcEntity => funcEntity.UsuarioRegistro));
            #endregion

            #region BOLETOS
            // Only the three date members are configured here. Every other member of
            // BoletosResponse is filled by AutoMapper's name-matching convention, so a property
            // added with the same name on both sides is mapped with no change here. Each date is
            // converted on its own: a null expiry, unit-charge or registration time leaves only
            // that member null, while the others are still formatted.
            CreateMap<BoletosEntity, BoletosResponse>()
                .ForMember(funcDTO => funcDTO.FechaHoraVencimiento, funcMap => funcMap.MapFrom(funcEntity => funcEntity.FechaHoraVencimiento != null ? Convert.ToDateTime(funcEntity.FechaHoraVencimiento).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.CreateSpecificCulture("es-MX")) : null))
                .ForMember(funcDTO => funcDTO.FechaDeCobroEnUnidad, funcMap => funcMap.MapFrom(funcEntity => funcEntity.FechaDeCobroEnUnidad != null ? Convert.ToDateTime(funcEntity.FechaDeCobroEnUnidad).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.CreateSpecificCulture("es-MX")) : null))
                .ForMember(funcDTO => funcDTO.FechaRegistro, funcMap => funcMap.MapFrom(funcEntity => funcEntity.FechaRegistro != null ? Convert.ToDateTime(funcEntity.FechaRegistro).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.CreateSpecificCulture("es-MX")) : null));
            #endregion

            #region FOLIOS
            // Status is a boolean turned into text: true gives "Activo" and false gives
            // "Finalizado". Both dates use the minute-precision pattern "yyyy-MM-dd HH:mm", unlike
            // the other maps, so seconds are dropped. FechaDeRegistro has no null branch and
            // always goes through Convert.ToDateTime. FechaDeCierre stays null for a folio with no
            // closing date.
            CreateMap<FoliosEntity, FoliosResponseDTO>()
                .ForMember(funcDTO => funcDTO.Folio, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Folio))
                .ForMember(funcDTO => funcDTO.Status, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Status ? "Activo" : "Finalizado"))
                .ForMember(funcDTO => funcDTO.FechaDeRegistro, funcMap => funcMap.MapFrom(funcEntity => Convert.ToDateTime(funcEntity.FechaRegistro).ToString("yyyy-MM-dd HH:mm", System.Globalization.CultureInfo.CreateSpecificCulture("es-MX"))))
                .ForMember(funcDTO => funcDTO.FechaDeCierre, funcMap => funcMap.MapFrom(funcEntity => funcEntity.FechaCierre != null ? Convert.ToDateTime(funcEntity.FechaCierre).ToString("yyyy-MM-dd HH:mm", System.Globalization.CultureInfo.CreateSpecificCulture("es-MX")) : null));
            #endregion

            #region RESPONSE
            // Success is true only when Error equals exactly 1. A value of 0, a negative value or
            // any other number maps to false. Message copies Mensaje unchanged, and no other
            // ResponseDTO member is set explicitly.
            CreateMap<ResponseEntity, ResponseDTO>()
                .ForMember(funcDTO => funcDTO.Success, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Error == 1))
                .ForMember(funcDTO => funcDTO.Message, funcMap => funcMap.MapFrom(funcEntity => funcEntity.Mensaje));
            #endregion

        }
    }
}
