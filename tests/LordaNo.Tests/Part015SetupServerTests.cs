/*
 * Drives the user administration control and the password dialog through their real WinForms
 * buttons and checks what ends up in the saved settings. Bediene starts a 50 ms timer that keeps
 * ticking while a modal dialog blocks the test thread: each tick either fills the wanted dialog
 * through a callback and queues a click on its cmdOk, or closes any other modal form. The first
 * test adds a user through that dialog, grants a right, saves, re-reads the folder and logs in;
 * the second feeds three password pairs to one dialog and then checks its layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using LordaNo.Dialoge;
using LordaNo.Settings;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;

namespace LordaNo.Tests
{
    public class Part015SetupServerTests
    {
        #region Hilfen
        /// <summary>
        /// Searches all nested controls by name and casts the first match to T; a missing name
        /// makes the [0] index throw, so a renamed control fails the test right here.
        /// </summary>
        private static T Finde<T>(Control c, string name) where T : Control
        {
            return (T)c.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Bei jedem Takt: ist das oberste Fenster eine Meldung (nicht dlg), wird sie geschlossen, sonst eingabe(dlg) aufgerufen
        /// (das Klicken danach über BeginInvoke, damit der Takt nicht in der Meldung hängt)
        /// </summary>
        private static System.Windows.Forms.Timer Bediene(Func<Form, bool> istDialog, Func<Form, bool> eingabe)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            // Ticks only run while a message loop pumps, which the modal dialog's own loop does
            // while PerformClick or ShowDialog waits; after 20 seconds whatever form is on top is
            // closed, so a dialog that never accepts its input cannot hang the run.
            DateTime ende = DateTime.Now.AddSeconds(20);
            timer.Tick += (s, e) =>
            {
                // The last entry of OpenForms is taken as the top form; a non-modal one, such as
                // the test's host form, stays open until the deadline, and the cmdOk click goes
                // through BeginInvoke so it runs after this tick returns.
                Form oben = Application.OpenForms[Application.OpenForms.Count - 1];
                if (DateTime.Now > ende || !oben.Modal)
                {
                    if (DateTime.Now > ende) oben.Close();
                }
                else if (!istDialog(oben))
                    oben.Close();
                else if (eingabe(oben))
                    oben.BeginInvoke(new Action(() => Finde<Button>(oben, "cmdOk").PerformClick()));
            };
            timer.Start();
            // The timer is still running here; the caller must Stop it once the blocking call
            // returns, or it goes on closing modal forms of later code.
            return timer;
        }
        #endregion

        #region Benutzer und Rechte
        [Fact]
        public void NeuerBenutzerMeldetSichNachNeustartMitSeinenRechtenAn()
        {
            // A new folder per run, so Init starts without files from earlier runs.
            string ordner = Path.Combine(Path.GetTempPath(), "LordaNoTest015_" + Guid.NewGuid().ToString("N"));
            AppSettings.Init(ordner);
            using (Form frm = new Form())
            {
                uctrlUserVerwaltung verwaltung = new uctrlUserVerwaltung();
                frm.Controls.Add(verwaltung);
                frm.Show();
                verwaltung.UserList = new List<QUAREBEXUser>(AppSettings.App.Users);

                // Makes the dialog be filled and confirmed only once; later ticks return false and
                // just wait for the deadline.
                bool eingegeben = false;
                System.Windows.Forms.Timer timer = Bediene(f => f is ChangePasswordDialogForm, dlg =>
                {
                    if (eingegeben) return false;
                    Finde<TextBox>(dlg, "txtUsername").Text = "Anna";
                    Finde<TextBox>(dlg, "txtPassword").Text = "geheim1";
                    Finde<TextBox>(dlg, "txtPasswordRepeat").Text = "geheim1";
                    return eingegeben = true;
                });
                // PerformClick returns only after the modal ChangePasswordDialogForm has closed,
                // which is why the timer is stopped after it.
                Finde<Button>(verwaltung, "cmdUserAdd").PerformClick();
                timer.Stop();
                Finde<CheckBox>(verwaltung, "chkRightsTerminal").Checked = true;

                // The edited list and security mode 1 are written into the settings before Save,
                // because Save is what the second Init reads back.
                AppSettings.App.Users = verwaltung.UserList;
                AppSettings.App.UserSecurityMode = 1;
                AppSettings.App.Save();
            }

            // Init on the same folder re-reads the saved file; the login with lower-case "anna"
            // for the user "Anna" shows the name is matched regardless of case.
            AppSettings.Init(ordner);
            QUAREBEXUser anna = CPasswort.CheckUserNamePasswort(null, "anna", "geheim1");
            Assert.NotNull(anna);
            Assert.Equal(Userrights.Testterminal, anna.Rights);
            Assert.Equal(1, AppSettings.App.UserSecurityMode);
            Assert.False(AppSettings.App.IsMaster);
            Directory.Delete(ordner, true);
        }

        [Fact]
        public void PasswortDialogNimmtNurGleicheUndLangeGenugePasswoerter()
        {
            using (ChangePasswordDialogForm dlg = new ChangePasswordDialogForm(false))
            {
                // In order: a pair too short, a pair that differs, and a valid pair; only the
                // third may close the dialog with OK.
                string[][] eingaben = { new[] { "abc", "abc" }, new[] { "geheim1", "geheim2" }, new[] { "geheim1", "geheim1" } };
                int schritt = 0;
                string[] vorher = new string[eingaben.Length];
                System.Windows.Forms.Timer timer = Bediene(f => f == dlg, f =>
                {
                    if (schritt == eingaben.Length) return false;
                    // NewPassword is recorded before each entry, so vorher[2] holds the value
                    // after the first two clicks.
                    vorher[schritt] = dlg.NewPassword;
                    Finde<TextBox>(dlg, "txtPassword").Text = eingaben[schritt][0];
                    Finde<TextBox>(dlg, "txtPasswordRepeat").Text = eingaben[schritt][1];
                    schritt++;
                    return true;
                });
                // ShowDialog runs the modal loop in which the timer ticks and returns only when an
                // OK click is accepted; schritt being 3 shows the first two clicks left the dialog
                // open.
                DialogResult ergebnis = dlg.ShowDialog();
                timer.Stop();
                Assert.Equal(DialogResult.OK, ergebnis);
                Assert.Equal(3, schritt);
                // zu kurz und ungleich wurden abgelehnt, erst das dritte Paar gilt
                Assert.Null(vorher[2]);
                Assert.Equal("geheim1", dlg.NewPassword);

                // die Beschriftungen haben Platz für ihren Text, die Buttonzeile liegt unter der Wiederholung
                foreach (string name in new[] { "lblPassword", "lblPasswordRepeat" })
                    Assert.True(Finde<Label>(dlg, name).Height >= Finde<Label>(dlg, name).PreferredHeight, name);
                // The three buttons must neither overlap the repeat box nor reach outside the
                // client area.
                Rectangle wiederholung = Finde<TextBox>(dlg, "txtPasswordRepeat").Bounds;
                foreach (string name in new[] { "cmdOk", "cmdCancel", "cmdHelp" })
                {
                    Assert.False(Finde<Button>(dlg, name).Bounds.IntersectsWith(wiederholung), name);
                    Assert.True(dlg.ClientRectangle.Contains(Finde<Button>(dlg, name).Bounds), name);
                }
            }
        }
        #endregion
    }
}
