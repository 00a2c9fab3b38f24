/*
 * Mutable record of one student's name, age and grade, set field by field.
 */
namespace StudentManager
{
class StudentInfo
{
 public StudentInfo()
 {

 }   
    public string name;
    public int age;
    public int grade;
}
}
