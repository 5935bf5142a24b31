/*
 * Node for a when element. The constructor builds its subtree through CreateChildren, and Test
 * reads or writes the test attribute by casting the wrapped element according to its ClassName.
 */
using System;

namespace GenericPlugIn
{
	public class When : GenericBase
	{
        /// <summary>
        /// Wrapped element. Test reads and writes its attributes directly, so a set takes effect on
        /// this element.
        /// </summary>
        XmlLib.CustomElementBase _me;

        /// <summary>
        /// Any unmapped child class throws from CreateChildren and aborts construction.
        /// </summary>
        public When(XmlLib.CustomElementBase element) : base(ElementType.When)
		{
            _me = element;
            CreateChildren(_me);
        }
        
        public XmlLib.XmlAttribString Test
        {
            get
            {
                // Only the six when*Type classes are handled. A new variant has to be added here,
                // in the setter, and in both switches of GenericBase.
                switch (_me.ClassName)
                {
                    case XmlLib.ClassNameEnumeration.whenType:
                        return ((XmlLib.whenType)_me).Attributes.test;
                    case XmlLib.ClassNameEnumeration.when1Type:
                        return ((XmlLib.when1Type)_me).Attributes.test;
                    case XmlLib.ClassNameEnumeration.when2Type: 
                        return ((XmlLib.when2Type)_me).Attributes.test;
                    case XmlLib.ClassNameEnumeration.when3Type: 
                        return ((XmlLib.when3Type)_me).Attributes.test;
                    case XmlLib.ClassNameEnumeration.when4Type: 
                        return ((XmlLib.when4Type)_me).Attributes.test;
                    case XmlLib.ClassNameEnumeration.when5Type: 
                        return ((XmlLib.when5Type)_me).Attributes.test;
                    default: throw new Exception("unexpected type " + _me.ClassName.ToString());
                }
            }
            set
            {
                switch (_me.ClassName)
                {
                    case XmlLib.ClassNameEnumeration.whenType:
                        ((XmlLib.whenType)_me).Attributes.test = value;
                        break;
                    case XmlLib.ClassNameEnumeration.when1Type:
                        ((XmlLib.when1Type)_me).Attributes.test = value;
                        break;
                    case XmlLib.ClassNameEnumeration.when2Type:
                        ((XmlLib.when2Type)_me).Attributes.test = value;
                        break;
                    case XmlLib.ClassNameEnumeration.when3Type:
                        ((XmlLib.when3Type)_me).Attributes.test = value;
                        break;
                    case XmlLib.ClassNameEnumeration.when4Type:
                        ((XmlLib.when4Type)_me).Attributes.test = value;
                        break;
                    case XmlLib.ClassNameEnumeration.when5Type:
                        ((XmlLib.when5Type)_me).Attributes.test = value;
                        break;
                    default: throw new Exception("unexpected type " + _me.ClassName.ToString());
                }
            }
        }

        /// <summary>
        /// `new` hides the base indexer with the same behavior. Calls made through a GenericBase
        /// reference use the base member.
        /// </summary>
        public new GenericBase this[int i]
        {
            get { return ((GenericBase)(_children[i])); }
        }

        public new int Count
        {
            get { return _children.Count; }
        }
    }
}
