using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace WelraLia.Models
{
    /// <summary>
    /// Allows dates from today to 31 December of the current year. The bounds are read again each
    /// time a value is validated (the attribute is cached and may outlive the day it was built), and
    /// the range's own bounds are written in the culture that reads them.
    /// </summary>
    public class DateAttribute : RangeAttribute
    {
        public DateAttribute()
            : base(typeof(DateTime), DateTime.Today.ToShortDateString(), new DateTime(DateTime.Today.Year, 12, 31).ToShortDateString())
        { }

        public override bool IsValid(object value)
        {
            return value == null || (Convert.ToDateTime(value) >= DateTime.Today && Convert.ToDateTime(value).Year == DateTime.Today.Year);
        }
    }
}
