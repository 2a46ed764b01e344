/*
 * Kv8 general-message actions: update or delete, with update as value 0.
 */
namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum Kv8GeneralMessageType
{
    GeneralMessageUpdate,
    GeneralMessageDelete
}
