/*
 * Creates an object of type T through its parameterless constructor, returning null instead of
 * throwing when creation fails. For an interface T, only the assembly that declares T is searched,
 * and the first non-interface type assignable to T is the one built.
 */
using System;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service
{
    public class MdmDaoFactory
    {
        public static T CreateInstance<T>() where T : class
        {
            try
            {
                Type targetType = typeof(T);
                if (targetType.IsInterface)
                {
                   
                    // The match depends on the order GetTypes returns, so with several
                    // implementations in that assembly the one built is whichever comes first.
                    Type type = typeof(T).Assembly.GetTypes().FirstOrDefault(p => targetType.IsAssignableFrom(p) && !p.IsInterface);
                    if (type != null)
                    {
                        T target = Activator.CreateInstance(type) as T;
                        return target;

                    }
                    else
                    {
                        return default(T);
                    }
                   
                }
                else
                {
                    T target = Activator.CreateInstance(targetType) as T;
                    return target;
                }    
               
            }
            catch (Exception exc)
            {
                // Errors such as a missing public parameterless constructor are shown through the
                // UI handler, and the caller gets null.
                CommonUI.HandleUIException(exc);
                return default(T);
            }


        }

    }
}
