/*
 * Translates ticket types between TicketType enum values, their string codes and Russian display
 * descriptions. GetTicketTypeString and GetTicketTypeEnum are mirror switches over the same seven
 * codes, so a listed value survives a round trip unchanged. Anything unmatched falls back to
 * "Unknown" or TicketType.Unknown. Both description overloads end in the private GetDesc; the
 * string overload first parses its argument through GetTicketTypeEnum.
 */
namespace Client
{
    public static class TicketDesc
    {
        /// <summary>
        /// Возвращает строковый тикет по его enum представлению
        /// </summary>
        /// <param name="ticketType"></param>
        /// <returns></returns>
        public static string GetTicketTypeString(TicketType ticketType)
        {
            // Any value outside the seven listed maps to "Unknown", including TicketType.Unknown
            // itself.
            switch (ticketType)
            {
                case TicketType.DP_IZVPOL:
                    return "DP_IZVPOL";
                case TicketType.DP_PDPOL:
                    return "DP_PDPOL";
                case TicketType.DP_PDOTPR:
                    return "DP_PDOTPR";
                case TicketType.DP_UVUTOCH:
                    return "DP_UVUTOCH";
                case TicketType.REFUSE_SIGN:
                    return "REFUSE_SIGN";
                case TicketType.DP_ERROR:
                    return "DP_ERROR";
                case TicketType.DP_PRANNUL:
                    return "DP_PRANNUL";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Возвращает enum представление тикета по строковому представлению
        /// </summary>
        /// <param name="ticketType"></param>
        /// <returns></returns>
        public static TicketType GetTicketTypeEnum(string ticketType)
        {
            // Matching is exact and case-sensitive, so null, an empty string or "dp_izvpol" all
            // fall to the default. The string "Unknown" also maps to TicketType.Unknown, which
            // keeps the round trip consistent for unknown values.
            switch (ticketType)
            {
                case "DP_IZVPOL":
                    return TicketType.DP_IZVPOL;
                case "DP_PDPOL":
                    return TicketType.DP_PDPOL;
                case "DP_PDOTPR":
                    return TicketType.DP_PDOTPR;
                case "DP_UVUTOCH":
                    return TicketType.DP_UVUTOCH;
                case "REFUSE_SIGN":
                    return TicketType.REFUSE_SIGN;
                case "DP_ERROR":
                    return TicketType.DP_ERROR;
                case "DP_PRANNUL":
                    return TicketType.DP_PRANNUL;
                default:
                    return TicketType.Unknown;
            }
        }

        public static string GetTicketTypeDescription(TicketType ticketType)
        {
            return GetDesc(ticketType);
        }


        /// <summary>
        /// An unrecognized code such as "XYZ" parses to TicketType.Unknown and yields the generic
        /// unknown-type description. It does not throw.
        /// </summary>
        public static string GetTicketTypeDescription(string ticketType)
        {
            TicketType tt = GetTicketTypeEnum(ticketType);
            return GetDesc(tt);
        }

        /// <summary>
        /// Shared lookup for both public overloads. Its seven cases must stay in step with the two
        /// conversion switches, or a valid code would get the unknown description.
        /// </summary>
        private static string GetDesc(TicketType ticketType)
        {
            switch (ticketType)
            {
                case TicketType.DP_IZVPOL:
                    return "Извещение о получении";
                case TicketType.DP_PDPOL:
                    return "Подтверждение о получении";
                case TicketType.DP_PDOTPR:
                    return "Подтверждение об отправке";
                case TicketType.DP_UVUTOCH:
                    return "Уведомление об уточнении документа";
                case TicketType.REFUSE_SIGN:
                    return "Отказ в подписи";
                case TicketType.DP_ERROR:
                    return "Квитанция об ошибке";
                case TicketType.DP_PRANNUL:
                    return "Предложение об аннулировании";
                // Reached for TicketType.Unknown and for any other enum value not listed above.
                default:
                    return "Неизвестный тип квитанции";
            }
        }

    }
}
