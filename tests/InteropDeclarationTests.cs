/*
 * For each coclass and its interface, builds a text signature of every public method the class
 * itself declares and of every interface method, and compares the sorted lists. Any difference in
 * DispId, PreserveSig, marshaling, return or parameter types, or name fails the test.
 */
namespace VIDEOEDITLib.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;


    /// <summary>
    /// The control binds each call by DispId: a class member that drifts from its interface
    /// sends the call to another member.
    /// </summary>
    public class InteropDeclarationTests
    {
        [Theory]
        [InlineData(typeof(VideoEditClass), typeof(_DVideoEdit))]
        [InlineData(typeof(WMVProfilesClass), typeof(IWMVProfiles))]
        public void ClassAndInterfaceDeclareTheSameMembers(Type coclass, Type dispinterface)
        {
            // DeclaredOnly leaves out the methods inherited from Object; sorting both lists makes
            // the order reflection returns irrelevant.
            var declared = coclass.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            Assert.Equal(dispinterface.GetMethods().Select(Signature).OrderBy(s => s), declared.Select(Signature).OrderBy(s => s));
        }

        private static string Signature(MethodInfo method)
        {
            return string.Join(" ", method.GetCustomAttribute<DispIdAttribute>().Value, method.GetMethodImplementationFlags() & MethodImplAttributes.PreserveSig,
                Marshaling(method.ReturnParameter), method.ReturnType, method.Name,
                string.Join(", ", method.GetParameters().Select(p => Marshaling(p) + p.ParameterType)));
        }

        private static string Marshaling(ParameterInfo parameter)
        {
            var marshalAs = parameter.GetCustomAttribute<MarshalAsAttribute>();
            // With no MarshalAs the prefix is empty, so a parameter marshaled on only one side
            // gives a different signature.
            return marshalAs == null ? "" : marshalAs.Value + " ";
        }
    }
}
