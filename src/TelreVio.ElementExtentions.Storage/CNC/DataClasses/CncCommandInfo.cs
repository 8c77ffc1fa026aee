/*
 * Holds one CNC command entry as a mutable record: the command, its code, a dimension from start
 * or end, a length and a tolerance, filled either through the five-argument constructor or
 * property by property.
 */
using System.ComponentModel;

namespace TelreVio.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Leaves every double at zero and CommandCode as an empty string, so each value can be
        /// assigned afterwards through its property.
        /// </summary>
        public CncCommandInfo() { }

        /// <summary>
        /// Arguments come as length then tolerance, the reverse of the field order below, so
        /// positional callers must pass length fourth and tolerance fifth.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd,
            double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        private CncCommand command;

         public CncCommand Command
        {
            get { return command; }
            set { command = value; }
        }

        private string commandCode = "";

        public string CommandCode
        {
            get { return commandCode; }
            set { commandCode = value; }
        }

        private double dimensionFromStartEnd;

        public double DimensionFromStartEnd
        {
            get { return dimensionFromStartEnd; }
            set { dimensionFromStartEnd = value; }
        }

        private double commandTolerance;

        public double CommandTolerance
        {
            get { return commandTolerance; }
            set { commandTolerance = value; }
        }

        private double commandLength;

        public double CommandLength
        {
            get { return commandLength; }
            set { commandLength = value; }
        }

        public event PropertyChangedEventHandler? PropertyChanged;
    }
}
