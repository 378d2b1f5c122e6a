using System;

namespace COVID_19_Analysis
{
    /// <summary>
    /// One case record of the JAG source.
    /// </summary>
    public class Person
    {
        public DateTime FixedDate;
        public string ConsultationPrefectures;

        public Person(int InfectedPeopleSNumber, DateTime FixedDate, string ConsultationPrefectures)
        {
            this.FixedDate = FixedDate;
            this.ConsultationPrefectures = ConsultationPrefectures;
        }
    }
}
