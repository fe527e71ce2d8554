/*
 * Checks by reflection that each imported COM class carries the same DispIds as the interface
 * methods it implements, and that each interface marked with CoClass names an imported class that
 * implements it.
 */
namespace Interop.ActiveQueryBuilderXControls.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    /// <summary>
    /// The COM classes' calls go to the control's COM server, which runs only on Windows, so these
    /// tests check by reflection what joins a class to its interfaces.
    /// </summary>
    public class ComClassesTests
    {
        /// <summary>
        /// IacStrings only locates the interop assembly; both queries below filter these types.
        /// </summary>
        private static readonly Type[] LibraryTypes = typeof(IacStrings).Assembly.GetTypes();

        private static string DispIdOf(Type owner, MethodInfo method)
        {
            // The class and method names in the prefix make a failed comparison show which member
            // differs.
            return owner.Name + "." + method.Name + ": " + method.GetCustomAttribute<DispIdAttribute>()?.Value;
        }

        [Fact]
        public void ComClassesCarryTheDispIdsOfTheirInterfacesAndClassInterfacesNameTheirClass()
        {
            Type[] classes = LibraryTypes.Where(t => t.IsClass && t.IsImport).ToArray();
            // There are ten, one for each class interface, so adding a COM class changes this
            // count.
            Assert.Equal(10, classes.Length);
            foreach (Type c in classes)
            {
                foreach (Type i in c.GetInterfaces())
                {
                    // The map lists each interface method and, at the same index, the class method
                    // that implements it.
                    InterfaceMapping map = c.GetInterfaceMap(i);
                    for (int k = 0; k < map.InterfaceMethods.Length; k++)
                    {
                        Assert.Equal(DispIdOf(c, map.InterfaceMethods[k]), DispIdOf(c, map.TargetMethods[k]));
                    }
                }
            }

            Type[] classInterfaces = LibraryTypes.Where(t => t.IsInterface && t.IsDefined(typeof(CoClassAttribute))).ToArray();
            Assert.Equal(10, classInterfaces.Length);
            foreach (Type i in classInterfaces)
            {
                Type coClass = i.GetCustomAttribute<CoClassAttribute>().CoClass;
                Assert.True(coClass.IsImport && i.IsAssignableFrom(coClass), i.Name + " names " + coClass.Name);
            }
        }
    }
}
