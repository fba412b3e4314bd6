/*
 * Declares enums for the download kind, the run mode and paired start and end monitoring states,
 * each with a none member worth zero.
 */
using System.Windows.Forms;
using Newtonsoft.Json;

namespace FlightSimTest
{
    public enum DownLoadType
    {
        none,
        ic,
        general
    }
    public enum ModeType
    {
        /// <summary>
        /// none is implicitly 0, so every real mode stays nonzero.
        /// </summary>
        none,
        TrainingMode  = 1,         //training mode
        MatchMode    =2,      //competition mode
        ExamineMode =3,      //test mode
    }

    public enum ProgramStatus
    {
        none,
        TrainingStartMonitor ,
        TrainingEndMonitor,
        ExamStartMonitor,
        ExamEndMonitor,
        MatchStartMonitor,
        MatchEndMonitor,
        
        AnswerStartMonitor,
        AnswerEndMonitor,

    }
}
