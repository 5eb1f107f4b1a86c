// Stand-in for DevExpress (DevExpress.XtraScheduler), written from this program's calls. The scheduler is
// a renderer and is not rebuilt: it lists its appointments by start time; CreateNewAppointment asks for
// subject, start and end and hands the new appointment to AppointmentsInserted.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Imitates the scheduler as a list of appointments sorted by start time. CreateNewAppointment
    /// opens a small dialog that asks for the subject, start and end, and only OK adds the
    /// appointment, raises AppointmentsInserted and redraws. Appointments is a plain list here
    /// rather than a storage.
    /// </summary>
    public enum AppointmentType { Normal = 0, Pattern, Occurrence, ChangedOccurrence, DeletedOccurrence }

    public class Appointment
    {
        public string Subject { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }

    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
    }

    public class SchedulerControl : Control
    {
        readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public SchedulerControl()
        {
            list.Columns.Add("Beginn", 130);
            list.Columns.Add("Ende", 130);
            list.Columns.Add("Betreff", 400);
            Controls.Add(list);
        }

        public List<Appointment> Appointments { get; } = new List<Appointment>();
        public event EventHandler<AppointmentEventArgs> AppointmentsInserted;

        public void RefreshData()
        {
            list.Items.Clear();
            foreach (var a in Appointments.OrderBy(a => a.Start))
                list.Items.Add(new ListViewItem(new[] { a.Start.ToString("g"), a.End.ToString("g"), a.Subject }));
        }

        /// <summary>Asks for the new appointment's subject, start and end.</summary>
        public void CreateNewAppointment()
        {
            var start = DateTime.Today.AddDays(1).AddHours(9);
            var subject = new TextBox { Dock = DockStyle.Top };
            var from = new DateTimePicker { Dock = DockStyle.Top, Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm", Value = start };
            var to = new DateTimePicker { Dock = DockStyle.Top, Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm", Value = start.AddHours(1) };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            using (var dialog = new Form { Text = "Neuer Termin", ClientSize = new Size(320, 170), FormBorderStyle = FormBorderStyle.FixedDialog, AcceptButton = ok, StartPosition = FormStartPosition.CenterParent })
            {
                foreach (var (control, caption) in new (Control, string)[] { (to, "Ende"), (from, "Beginn"), (subject, "Betreff") })
                {
                    dialog.Controls.Add(control);
                    dialog.Controls.Add(new Label { Text = caption, Dock = DockStyle.Top });
                }
                dialog.Controls.Add(ok);
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                var appointment = new Appointment { Subject = subject.Text, Start = from.Value, End = to.Value };
                Appointments.Add(appointment);
                AppointmentsInserted?.Invoke(this, new AppointmentEventArgs(appointment));
                RefreshData();
            }
        }
    }
}

namespace DevExpress.XtraScheduler.UI
{
    public class RepositoryItemResourcesComboBox : DevExpress.XtraEditors.Repository.RepositoryItemComboBox { }
}
