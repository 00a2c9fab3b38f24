/*
 * Reads student records from the console until the user answers n, then prints each one. Main
 * calls EnterStudentInfo, whose list is local, so records last only for one run.
 */
using System;
using System.Collections.Generic;

namespace StudentManager
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Hell World");
            EnterStudentInfo();
        }

        static void EnterStudentInfo()
        {

            List<StudentInfo> studentInfos = new List<StudentInfo>();

            bool addStudent = true;
            while(addStudent == true)
            {
                try
                {
                    // This is built fresh on each pass, so if a parse throws, the loop restarts
                    // and the half-filled record is never added.
                    StudentInfo student = new StudentInfo();

                    Console.WriteLine("Student Name:");
                    student.name = Console.ReadLine();

                    Console.WriteLine("Student Grade:");
                    // int.Parse throws FormatException on input such as "ten", which the first
                    // catch reports.
                    student.grade = int.Parse(Console.ReadLine());

                    Console.WriteLine("Student Age:");
                    student.age = int.Parse(Console.ReadLine());

                    studentInfos.Add(student);
                    Console.WriteLine("Would you Like to add another student? y or n");
                    string answer = Console.ReadLine();
                    // Only an exact lowercase n stops the loop; N, empty input or anything else
                    // asks for another student.
                    if (answer == "n") addStudent = false;
                 }
                catch (FormatException f){
                    Console.WriteLine("Format Exception Jane D");

                }
                catch (Exception g) {
                    Console.WriteLine("error will robertson");
                }
            }
         // Records print in entry order, e.g. Name Ann. Grade: 9 Age: 14.
         foreach (StudentInfo stud in studentInfos)
            {
                Console.WriteLine("Name {0}. Grade: {1} Age: {2}",stud.name,stud.grade,stud.age);
            }


        }
    }
}
