namespace MivoVik.SimConnect
{
    /// <summary>
    /// One value per SIMCONNECT_RECV_* message class, named after it. NULL is 0, so a fresh
    /// SIMCONNECT_RECV reads NULL; the rest follow alphabetically from 1 in declaration order.
    /// </summary>
    public enum SIMCONNECT_RECV_ID
    {
        NULL,
        AIRPORT_LIST,
        ASSIGNED_OBJECT_ID,
        CLIENT_DATA,
        CLOUD_STATE,
        CUSTOM_ACTION,
        EVENT,
        EVENT_FILENAME,
        EVENT_FRAME,
        EVENT_MULTIPLAYER_CLIENT_STARTED,
        EVENT_MULTIPLAYER_SERVER_STARTED,
        EVENT_MULTIPLAYER_SESSION_ENDED,
        EVENT_OBJECT_ADDREMOVE,
        EVENT_RACE_END,
        EVENT_RACE_LAP,
        EVENT_WEATHER_MODE,
        EXCEPTION,
        NDB_LIST,
        OPEN,
        QUIT,
        RESERVED_KEY,
        SIMOBJECT_DATA,
        SIMOBJECT_DATA_BYTYPE,
        SYSTEM_STATE,
        VOR_LIST,
        WAYPOINT_LIST,
        WEATHER_OBSERVATION
    }
}
