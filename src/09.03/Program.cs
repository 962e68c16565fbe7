using System;
using System.Collections.Generic;
using System.Linq;

namespace _09._03
{
    class Program
    {
        static void Main(string[] args)
        {
            /* Задание 12
             * Даны два множества строк M1 и M2. Определить количество совпадений в них одинаковых строк,
             * используя операцию Intersect.
             */

            Console.WriteLine("Задание 12");
            Console.WriteLine("Множество 1");
            string[] A = { "Кулич", "Ananas", "Apple", "Orange", "watermelon" };
            Print_mnozh(A);
            Console.WriteLine("Множество 2");
            string[] B = { "Кулич", "Apple", "watermelon", "Mango", "Grapefruit" };
            Print_mnozh(B);
            // Intersect compares with default case-sensitive string equality and counts each
            // shared string once, so here Кулич, Apple and watermelon give 3.
            var RES = A.Intersect(B);
            Console.WriteLine(String.Format("Количество совпадений: {0}",RES.Count()));
            Console.ReadKey();

            /* Задание 14
             * Дополните программу заполнения и вывода множества строк операцией Intersect, находящей
             * одинаковые элементы в двух множествах. Вывести на консоль одинаковые строки.
             */

            Console.WriteLine("Задание 14");
            Console.WriteLine("Введите множество 1");
            string A1 = Console.ReadLine();
            // Split on single spaces keeps empty entries from doubled spaces, so an empty string
            // can appear in both sets and be printed as a match.
            string[] A2 = A1.Split(' ');
            Console.WriteLine("Введите множество 2");
            string B1 = Console.ReadLine();
            string[] B2 = B1.Split(' ');
            // Results keep the order of the first set.
            var res = A2.Intersect(B2);
            Console.WriteLine("Повторяющиеся элементы:");
            Print_mnozh(res);
            Console.ReadKey();
        }

        private static void Print_mnozh(IEnumerable<string> res)
        {
            foreach (string s in res)
                Console.WriteLine(s);
        }
    }
}
