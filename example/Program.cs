/*
 * Wires two console views to the context's login and disease-list controllers. Main validates the
 * login view, and only when sign-in succeeds does it hand the signed-in user and the name filter
 * to the list view and bind it. Rows appear only through the list view's DataSource setter. The
 * exit code is 2 for missing arguments, 1 for a refused sign-in and 0 otherwise.
 */
using System;
using System.Collections.Generic;
using DalnoLia.Core.Domain;
using DalnoLia.Presenter.IControl;
using DalnoLia.Presenter.View;
using Spring.Context;
using Spring.Context.Support;

namespace DalnoLia.Example
{
    /// <summary>
    /// The caller's part in a console: signs in with the user and password given, then lists the
    /// diseases whose name starts with the optional third argument, sorted by name.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Returns before the context is built when fewer than two arguments are given.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- USER PASSWORD [DISEASE]");
                return 2;
            }
            IApplicationContext context = ContextRegistry.GetContext();

            var loginView = new ConsoleLoginView { Username = args[0], Password = args[1] };
            var login = (ILoginController)context["LoginController"];
            login.View = loginView;
            // The view is given to the controller before this call, because Validate raises
            // OnValidateUser, and raising an event with no handler throws NullReferenceException.
            if (!loginView.Validate())
            {
                Console.WriteLine("Sign-in refused.");
                return 1;
            }
            Console.WriteLine("Signed in as " + login.CurrentUser.Usuario + ", role " + login.Roles + ".");

            // Nombre defaults to empty text when no third argument is given.
            var listView = new ConsoleDiseaseListView { CurrentUser = login.CurrentUser, Nombre = args.Length > 2 ? args[2] : "" };
            ((IEmfermedadListController)context["EmfermedadListController"]).View = listView;
            listView.Bind();
            return 0;
        }
    }

    public class ConsoleLoginView : ILoginView
    {
        public event LoginViewEventHandler OnValidateUser;
        public event EventHasAccessToModule HasAccessToModule;

        public string Username { get; set; }
        public string Password { get; set; }
        public User CurrentUser { get; set; }

        public bool Validate()
        {
            return OnValidateUser(EventArgs.Empty);
        }
    }

    /// <summary>
    /// Prints each disease bound, a line a row.
    /// </summary>
    public class ConsoleDiseaseListView : IEmfermedadListView
    {
        public event EventHandler<EventArgs> BindData;
        public event EventHandler<EventArgs> DeleteItem;
        public event EventHasAccessToModule HasAccessToModule;

        public string Nombre { get; set; }
        public int IDDisease { get; set; }
        public User CurrentUser { get; set; }
        public string SortExpression { get; set; } = "Name";
        public string GridViewSortDirection { get; set; } = "ASC";

        public object DataSource
        {
            set
            {
                // Prints rows in the order bound, one per line, as the ID and name separated by a
                // tab.
                foreach (Enfermedad disease in (IEnumerable<Enfermedad>)value)
                    Console.WriteLine(disease.ID + "\t" + disease.Name);
            }
        }

        public void SetNextDirection()
        {
        }

        public void Bind()
        {
            // Raising BindData is the only way rows get printed, through the DataSource setter.
            BindData(this, EventArgs.Empty);
        }
    }
}
