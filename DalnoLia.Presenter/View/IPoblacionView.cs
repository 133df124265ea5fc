/*
 * Population editor surface: bind, save and update events, and write-only sources for students,
 * schools, cities and groups. It also holds the student's ID, name, last name and district, plus
 * the selected school, city and group IDs.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IPoblacionView : ISecurityView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> SaveData;
        event EventHandler<EventArgs> UpdateData;

        object StudentDataSource { set; }
        object SchoolDataSource { set; }
        object CityDataSource { set; }
        object GroupDataSource { set; }

        int IDStudent { get; set; }
        string Name { get; set; }
        string LastName { get; set; }
        string District { get; set; }
        int IDSchool { get; set; }
        int IDCity { get; set; }
        int IDGroup { get; set; }
    }
}
