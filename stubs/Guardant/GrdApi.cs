// Stand-in for the Guardant dongle API (vendor SDK and a physical key), as fMain calls it, on a
// machine with no dongle: start-up, handle and mode calls succeed; login, check and every call that
// needs the key answer GRD_E_NO_DEVICE. It never reports a key, so the program's licence check holds.
namespace Guardant
{
    public enum GrdE { GRD_OK = 0, GRD_E_NO_DEVICE = 1, FuncArgBad = 2, NoAccess = 3 }
    public enum GrdFMR { Local = 0, Remote = 1 }
    public enum GrdFM { None = 0 }
    public enum GrdDT { Plus = 0 }
    public enum GrdFMM { All = 0 }
    public enum GrdFMI { AutoDetect = 0 }
    public enum GrdCHM { MultiThread = 0 }
    public enum GrdLM { PerStation = 0 }
    public enum GrdUM { Mov = 0 }

    public class Handle
    {
        public long Address;
    }

    public static class GrdApi
    {
        static long lastHandle;

        public static GrdE GrdStartup(GrdFMR remoteMode) { return GrdE.GRD_OK; }

        public static Handle GrdCreateHandle(GrdCHM mode)
        {
            return new Handle { Address = ++lastHandle };
        }

        /// <summary>
        /// The four codes are ignored in this stub and only a zero handle address fails; the
        /// Guardant API keeps them with the handle for the later login and protected-item calls.
        /// </summary>
        public static GrdE GrdSetAccessCodes(Handle h, uint publicCode, uint readCode, uint writeCode, uint masterCode)
        {
            return h.Address == 0 ? GrdE.FuncArgBad : GrdE.GRD_OK;
        }

        public static GrdE GrdSetFindMode(Handle h, GrdFMR remoteMode, GrdFM flags, uint prog, uint id, uint serial,
            uint ver, uint bitMask, GrdDT type, GrdFMM model, GrdFMI iface)
        {
            return h.Address == 0 ? GrdE.FuncArgBad : GrdE.GRD_OK;
        }

        public static GrdE GrdLogin(Handle h, uint moduleLmt, GrdLM mode) { return GrdE.GRD_E_NO_DEVICE; }

        public static GrdE GrdCheck(Handle h) { return GrdE.GRD_E_NO_DEVICE; }

        public static GrdE GrdSign(Handle h, int algoNum, int dataLng, byte[] data, int signLng, out byte[] sign)
        {
            sign = new byte[signLng];
            return GrdE.GRD_E_NO_DEVICE;
        }

        public static GrdE GrdVerifySign(Handle h, int algoType, int publicKeyLng, byte[] publicKey, int dataLng,
            byte[] data, int signLng, byte[] sign)
        {
            return GrdE.GRD_E_NO_DEVICE;
        }

        /// <summary>Контрольная сумма блока данных (CRC-32)</summary>
        public static uint GrdCRC(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }

        public static GrdE GrdPI_Read(Handle h, int item, int addr, int lng, out byte[] data, int password)
        {
            data = new byte[lng];
            return GrdE.GRD_E_NO_DEVICE;
        }

        public static GrdE GrdPI_Activate(Handle h, int item, int password) { return GrdE.GRD_E_NO_DEVICE; }

        public static GrdE GrdPI_Update(Handle h, int item, int addr, int lng, byte[] data, int password, GrdUM method)
        {
            return GrdE.GRD_E_NO_DEVICE;
        }

        public static GrdE GrdLogout(Handle h) { return GrdE.GRD_OK; }

        public static GrdE GrdCloseHandle(Handle h) { return GrdE.GRD_OK; }

        public static GrdE GrdCleanup() { return GrdE.GRD_OK; }

        public static string PrintResult(int code)
        {
            switch ((GrdE)code)
            {
                case GrdE.GRD_OK: return "Операция выполнена успешно";
                case GrdE.GRD_E_NO_DEVICE: return "Ключ не найден";
                case GrdE.FuncArgBad: return "Неверный аргумент функции";
                case GrdE.NoAccess: return "Нет доступа к защищенному элементу";
                default: return "Ошибка " + code;
            }
        }
    }
}
