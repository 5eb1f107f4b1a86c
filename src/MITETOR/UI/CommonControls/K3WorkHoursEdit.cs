using System;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;

namespace MITETOR.UI.CommonControls
{
    /// <summary>A work duration in days, hours and minutes, as typed ("1d 2h 30m").</summary>
    public struct WorkHoursValue
    {
        public int Days, Hours, Minutes;

        public int GetTotalMinutes(int hoursPerDay, int minutesPerHour) => (Days * hoursPerDay + Hours) * minutesPerHour + Minutes;

        /// <summary>The first pattern that matches gives the parts (groups days, hours, minutes); no match is a zero duration.</summary>
        public static WorkHoursValue Parse(string text, string[] patterns, bool ignoreCase)
        {
            var options = ignoreCase ? RegexOptions.IgnoreCase : RegexOptions.None;
            var match = (patterns ?? new string[0]).Select(p => Regex.Match(text ?? "", p, options)).FirstOrDefault(m => m.Success);
            int Part(string name) => match != null && match.Groups[name].Success ? int.Parse(match.Groups[name].Value) : 0;
            return new WorkHoursValue { Days = Part("days"), Hours = Part("hours"), Minutes = Part("minutes") };
        }

        /// <summary>"1d 2h 30m", leaving out the parts that are zero; no time is "0m".</summary>
        public static string Format(int totalMinutes, int hoursPerDay, int minutesPerHour)
        {
            int minutesPerDay = hoursPerDay * minutesPerHour, days = totalMinutes / minutesPerDay;
            int hours = totalMinutes % minutesPerDay / minutesPerHour, minutes = totalMinutes % minutesPerHour;
            var text = (days > 0 ? days + "d " : "") + (hours > 0 ? hours + "h " : "") + (minutes > 0 ? minutes + "m" : "");
            return text.Length == 0 ? "0m" : text.Trim();
        }
    }

    /// <summary>Edits a work duration as text such as "1d 2h 30m", read with ParsePatterns.</summary>
    public class K3WorkHoursEdit : TextEdit
    {
        public bool AllowIgnoreCase { get; set; }
        public int HoursPerDay { get; set; } = 8;
        public int MinutesPerHour { get; set; } = 60;
        public string[] ParsePatterns { get; set; }

        public WorkHoursValue Value => WorkHoursValue.Parse(Text, ParsePatterns, AllowIgnoreCase);

        public int TotalMinutes
        {
            get => Value.GetTotalMinutes(HoursPerDay, MinutesPerHour);
            set => EditValue = WorkHoursValue.Format(value, HoursPerDay, MinutesPerHour);
        }
    }
}

namespace MITETOR.UI.CommonControls
{
    /// <summary>A grid column of minutes, shown as a work duration ("1d 2h 30m", 8-hour days).</summary>
    public class RepositoryItemK3WorkHoursEdit : DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
    {
        public override string GetDisplayText(object editValue) =>
            int.TryParse(Convert.ToString(editValue), out var minutes) ? WorkHoursValue.Format(minutes, 8, 60) : Convert.ToString(editValue);
    }
}
