/*
 * Generates DDL from the loaded NHibernate configuration and applies it to the database.
 */
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;

public class Program {
    public static void Main() {
        var config = new Configuration();
        config.Configure();
        var schemaExport = new SchemaExport(config);
        schemaExport.SetOutputFile("c:" + "test" + "DDL.sql");
        // Prints the script to stdout and executes it against the database.
        schemaExport.Create(true, true);
    }
}
