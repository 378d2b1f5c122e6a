namespace COVID_19_Analysis
{
    /// <summary>
    /// One area's series, one value per DateList entry.
    /// </summary>
    public class Prefecture
    {
        public string Name;
        public string UTF8;
        public int[] NumberOfDaysElapsedFromFirst;
        public int[] NumberOfInfectedPeople;
        public int[] NumberOfInfectedPeopleDaily;
        /// <summary>
        /// New cases in the last seven days.
        /// </summary>
        public double[] NumberOfInfectedPeopleDailyAver;
        /// <summary>
        /// Weekly growth factor: the cumulative count divided by the one seven days earlier.
        /// </summary>
        public double[] IncreaseSpeedOfInfected;

        public Prefecture(string Name, string UTF8, int[] NumberOfDaysElapsedFromFirst, int[] NumberOfInfectedPeople, int[] NumberOfInfectedPeopleDaily, double[] NumberOfInfectedPeopleDailyAver, double[] IncreaseSpeedOfInfected)
        {
            this.Name = Name;
            this.UTF8 = UTF8;
            this.NumberOfDaysElapsedFromFirst = NumberOfDaysElapsedFromFirst;
            this.NumberOfInfectedPeople = NumberOfInfectedPeople;
            this.NumberOfInfectedPeopleDaily = NumberOfInfectedPeopleDaily;
            this.NumberOfInfectedPeopleDailyAver = NumberOfInfectedPeopleDailyAver;
            this.IncreaseSpeedOfInfected = IncreaseSpeedOfInfected;
        }
    }
}
