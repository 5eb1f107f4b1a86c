/*
 * Shows and creates the appointments of the project in DataHelper.SelectedProject. Each time the
 * control becomes visible, it registers itself in ProjectTransferInformations and rebuilds the
 * scheduler from the stored ProjectsAppointment rows. An appointment drawn in the scheduler is
 * saved as a new ProjectsAppointment of that project, placed under the selected entry when
 * DataHelper.UseSelecteBaseTemplateAsParent is set.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using K3Daten;
using k3Projects;

namespace k3ProjectMails
{
    /// <summary>
    /// The calendar module: the selected project's appointments. Shown for the first time it registers itself, so the
    /// project screens can create appointments through it; a new appointment becomes a meeting of the selected project.
    /// </summary>
    public class Calendar : XtraUserControl
    {
        public SchedulerControl schedulerControl1 = new SchedulerControl { Dock = System.Windows.Forms.DockStyle.Fill };

        public Calendar()
        {
            Controls.Add(schedulerControl1);
            schedulerControl1.AppointmentsInserted += SchedulerControl1_AppointmentsInserted;
            // VisibleChanged fires on hiding too; only showing registers the module and reloads.
            VisibleChanged += (s, e) =>
            {
                if (!Visible) return;
                ProjectTransferInformations.InternalCalender = this;
                ProjectTransferInformations.CalenderModuleIsLoaded = true;
                LoadAppointments();
            };
        }

        /// <summary>Lists the appointments of DataHelper.SelectedProject.</summary>
        public void LoadAppointments()
        {
            // Clearing first keeps a reload from doubling entries; with no selected project the
            // scheduler stays empty.
            schedulerControl1.Appointments.Clear();
            if (DataHelper.SelectedProject != null)
                schedulerControl1.Appointments.AddRange(new XPQuery<ProjectsAppointment>(AuthProvider.UsedSession)
                    .Where(a => a.BaseProject == DataHelper.SelectedProject).ToList()
                    .Select(a => new Appointment { Subject = a.Headline, Start = a.StartTime, End = a.EndTime }));
            schedulerControl1.RefreshData();
        }

        void SchedulerControl1_AppointmentsInserted(object sender, AppointmentEventArgs e)
        {
            // The project is fetched again in UsedSession so the new appointment and its
            // BaseProject share one session; if nothing is selected or the key is not found,
            // nothing is stored and the appointment exists only in the scheduler.
            var project = DataHelper.SelectedProject == null ? null : AuthProvider.UsedSession.GetObjectByKey<Projects>(DataHelper.SelectedProject.ProjectID);
            if (project == null) return;
            new ProjectsAppointment(AuthProvider.UsedSession)
            {
                Headline = e.Appointment.Subject,
                HeadlineEN = e.Appointment.Subject,
                StartTime = e.Appointment.Start,
                EndTime = e.Appointment.End,
                BaseProject = project,
                ReferenceToParent = DataHelper.UseSelecteBaseTemplateAsParent ? DataHelper.SelectedBaseTemplate : null,
                Creator = Datenbank.Login.frm_login.Instance().User,
                CreationDate = DateTime.Now
            }.Save();
        }
    }
}
