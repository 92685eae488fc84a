/*
 * Holds a progress position and a total item count as settable integers.
 */
namespace PileManagerClient.Excel
{
    public class ProcessEventArg
    {
        public int ProcessIndex { get; set; }
        public int DataCount { get; set; }
    }
}
