/*
 * Keeps a shared list of forms whose texts get translated, and writes debug messages to the
 * console prefixed by their type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>
        /// Các form cần dịch
        /// </summary>
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string type)
        {
            Console.WriteLine(type + " " + message);
        }
    }
}
