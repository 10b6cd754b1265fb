/*
 * Shows a fixed list of customers in a Telerik RadGridView whose columns are declared in code
 * rather than generated. The constructor first builds the columns, two of them bound through
 * nested property paths into each customer's FullName object, and only then assigns the item
 * source. The data is a new in-memory list of ten customers, each holding an Age and a separate
 * FullName object with first and last names.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using System.Windows.Data;

namespace SilverlightApplication15
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();

            // Columns are added before ItemsSource is set, and AutoGenerateColumns is turned off
            // inside this call, so the grid shows only these declared columns.
            AddColumnsForCustomer();

            RadGridView1.ItemsSource = GetDataFromPropertyPaths();
        }

        private void AddColumnsForCustomer()
        {
            //for getting the FullName property from the Customer object
            this.RadGridView1.AutoGenerateColumns = false;
            GridViewDataColumn firstNameColumn = new GridViewDataColumn();
            // DataType declares the column's value type, here string, matching FirstName.
            firstNameColumn.DataType = typeof(string);
            firstNameColumn.UniqueName = "FirstName";
            // The path goes through two steps: it reads Customer.FullName and then its FirstName,
            // so each row shows its nested first name.
            firstNameColumn.DataMemberBinding = new Binding("FullName.FirstName");
            // The header text repeats the binding path rather than a friendly label.
            firstNameColumn.Header = "FullName.FirstName";

            GridViewDataColumn lastNameColumn = new GridViewDataColumn();
            lastNameColumn.DataType = typeof(string);
            lastNameColumn.UniqueName = "LastName";
            lastNameColumn.DataMemberBinding = new Binding("FullName.LastName");
            lastNameColumn.Header = "FullName.LastName";

            GridViewDataColumn ageColumn = new GridViewDataColumn();
            // Declared as long to match the Customer.Age property type.
            ageColumn.DataType = typeof(long);
            ageColumn.UniqueName = "Age";
            ageColumn.Header = "Age";

            //add the columns to the grid
            this.RadGridView1.Columns.Add(firstNameColumn);
            // Columns appear in the order they are added: first name, last name, age.
            this.RadGridView1.Columns.Add(lastNameColumn);
            this.RadGridView1.Columns.Add(ageColumn);

        }

        /// <summary>
        /// Returned as object because ItemsSource takes any collection; a new list of ten customers
        /// is built on each call.
        /// </summary>
        private static object GetDataFromPropertyPaths()
        {
            List<Customer> result = new List<Customer>();
            result.Add(new Customer() { Age = 25, FullName = new FullName() { FirstName = "Lena", LastName = "Varro" } });
            result.Add(new Customer() { Age = 31, FullName = new FullName() { FirstName = "Ines", LastName = "Calder" } });
            result.Add(new Customer() { Age = 17, FullName = new FullName() { FirstName = "Paolo", LastName = "Brisk" } });
            result.Add(new Customer() { Age = 42, FullName = new FullName() { FirstName = "Owen", LastName = "Pike" } });
            result.Add(new Customer() { Age = 37, FullName = new FullName() { FirstName = "Sofia", LastName = "Lind" } });
            result.Add(new Customer() { Age = 28, FullName = new FullName() { FirstName = "Mira", LastName = "Holt" } });
            result.Add(new Customer() { Age = 45, FullName = new FullName() { FirstName = "Claire", LastName = "Dumont" } });
            result.Add(new Customer() { Age = 30, FullName = new FullName() { FirstName = "Julien", LastName = "Maret" } });
            result.Add(new Customer() { Age = 24, FullName = new FullName() { FirstName = "Grace", LastName = "Whitby" } });
            result.Add(new Customer() { Age = 33, FullName = new FullName() { FirstName = "Eleanor", LastName = "Brandt" } });

            return result;
        }


        public class Customer
        {
            /// <summary>
            /// A reference to a separate object, which is why the name columns bind by dotted
            /// paths.
            /// </summary>
            public FullName FullName { get; set; }
            /// <summary>
            /// Age is a long, matching the type declared on ageColumn.
            /// </summary>
            public long Age { get; set; }
        }

        /// <summary>
        /// Holds the name parts that the grid reaches through Customer.FullName.
        /// </summary>
        public class FullName
        {
            public string FirstName { get; set; }
            public string LastName { get; set; }
        }

    }
}
