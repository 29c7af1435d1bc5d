/*
 * Keeps one process-wide list of forms, and writes debug messages to the console as "category:
 * message".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        public static List<Form> TranslateForms = new List<Form>();

        public static void Debug(string message, string category)
        {
            Console.WriteLine(category + ": " + message);
        }
    }
}
