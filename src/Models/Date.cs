/*
 * Holds a calendar date as a DateTime whose time of day is zeroed on construction, so Parse and
 * every reader see only midnight values.
 */
using System;

namespace JdbcDriver.Backend.Contracts.Models
{
    public readonly struct Date
    {
        private readonly DateTime _dateTime;

        public Date(DateTime dateTime)
        {
            _dateTime = dateTime.Date;
        }

        public string ToString(String format)
        {
            return _dateTime.ToString(format);
        }

        public DateTime GetDateTime()
        {
            return _dateTime;
        }

        public static Date Parse(string str)
        {
            return new Date(DateTime.Parse(str));
        }
    }
}
