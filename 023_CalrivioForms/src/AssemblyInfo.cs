using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Информация по общим данным сборки определяется следующим
// набором атрибутов. Измените значения этих атрибутов для изменения информации,
// связанной со сборкой.
[assembly: AssemblyTitle("SFIN_JEDINNA_ZL_3")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("SFIN_JEDINNA_ZL_3")]
[assembly: AssemblyCopyright("")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Установка значения False для параметра ComVisible делает типы в этой сборке невидимыми
// для компонентов COM.  Если есть необходимость в обращении к типу в этой сборке через
// COM, задайте атрибуту ComVisible значение true для требуемого типа.
[assembly: ComVisible(false)]

// Следующий GUID служит для идентификации библиотеки типов, если этот проект будет видимым для COM
[assembly: Guid("dabb7b4d-b1e0-4c26-900c-fb7fd7b45166")]

// Сведения о версии сборки состоят из следующих четырех значений:
//
//      Основной номер версии
//      Дополнительный номер версии 
//      Номер построения
//      Редакция
//
[assembly: AssemblyVersion("1.0.*")]
[assembly: AssemblyFileVersion("1.0.0.0")]
