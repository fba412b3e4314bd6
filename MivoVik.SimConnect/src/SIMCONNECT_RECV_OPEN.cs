/*
 * Connection open message holding the application name and its version and build numbers, each
 * split into major and minor. It holds the same four numbers for SimConnect, plus two reserved
 * UInt32 words.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_OPEN : SIMCONNECT_RECV
    {
        public UInt32 dwApplicationBuildMajor;
        public UInt32 dwApplicationBuildMinor;
        public UInt32 dwApplicationVersionMajor;
        public UInt32 dwApplicationVersionMinor;
        public UInt32 dwReserved1;
        public UInt32 dwReserved2;
        public UInt32 dwSimConnectBuildMajor;
        public UInt32 dwSimConnectBuildMinor;
        public UInt32 dwSimConnectVersionMajor;
        public UInt32 dwSimConnectVersionMinor;
        public String szApplicationName;

        public SIMCONNECT_RECV_OPEN()
        {
        }
    }
}
