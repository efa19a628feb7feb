using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace WelraLia.Models
{
    /// <summary>
    /// Allows dates from today to 31 December of the current year. The bounds are fixed when the
    /// attribute is built and are parsed as day/month strings, so they depend on a culture that
    /// reads dates in that order.
    /// </summary>
    public class DateAttribute : RangeAttribute
    {
        public DateAttribute()
            : base(typeof(DateTime), DateTime.Today.ToShortDateString(), "31/12/" + DateTime.Today.Year.ToString())
        { }
    }
}
