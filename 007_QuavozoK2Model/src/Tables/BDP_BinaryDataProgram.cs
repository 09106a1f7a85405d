/*
 * Numbers the binary data programs from ClientGeneral as 1 through DataAccessService as 17, each
 * member one above the one before it.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum BDP_BinaryDataProgram
    {
        ClientGeneral = 1,
        Cartridge3V,
        Connection,
        ConnectionService,
        MapService,
        DesktopAssistant,
        OBCAssistant,
        WindowsOBCAssistant,
        DesktopService,
        MessageService,
        MessageServer,
        CustomerImportExportService,
        FileService,
        ProntoFileImportService,
        UpdateService,
        UpdateServer,
        DataAccessService,
    }
}
