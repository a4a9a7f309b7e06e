/*
 * Compares two object graphs property by property through reflection and collects every difference
 * into a caller-supplied list instead of stopping at the first one. CompareObjects walks public
 * readable instance properties. It sends comparable, primitive and value types to CompareValues,
 * collections to CompareEnumerations and other classes back into itself. The static propertyStack
 * is shared by all these calls and holds the path of properties leading to the current one. Each
 * recorded difference keeps a copy of that path together with an element index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace GalvaVan.Utilities {
    public class UnequalProp {
        /// <summary>
        /// This is a copy of the property path taken when the difference was found. A stack
        /// enumerates in pop order, so the innermost property comes first.
        /// </summary>
        public List<PropertyInfo> propertyStack;
        /// <summary>
        /// Holds the element position inside a collection, set by CompareEnumerations. Differences
        /// outside a collection keep 0.
        /// </summary>
        public int index;
        public Object value1;
        public Object value2;

        public UnequalProp(List<PropertyInfo> _propertyStack, int _index, Object _value1, Object _value2) {
            propertyStack = _propertyStack;
            index = _index;
            value1 = _value1;
            value2 = _value2;
        }
    }
    public class CompareHelper {

        /// <summary>
        /// Created lazily on first use and then kept. Every push in these methods is matched by a
        /// pop, so the stack is back at its former depth once a call returns normally.
        /// </summary>
        public static Stack<PropertyInfo> propertyStack = null;
        public static bool CompareObjects(Object inputObjectA, Object inputObjectB, string[] ignorePropertiesList, ref List<UnequalProp> retList) {

            bool _equal = true;
            if(propertyStack == null) {
                propertyStack = new Stack<PropertyInfo>();
            }
            // A null on either side, including both, makes the result false without adding any
            // entry to retList.
            if(inputObjectA != null && inputObjectB != null) {
                Object _innerValue1 = null;
                Object _innerValue2 = null;
                foreach(PropertyInfo _p in inputObjectA.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)) {
                    propertyStack.Push(_p);
                    // Write-only and ignored properties are skipped by name at every depth,
                    // because the same ignore list is passed down.
                    if(!_p.CanRead || ignorePropertiesList.Contains(_p.Name)) {
                        propertyStack.Pop();
                        continue;
                    }
                    if(_p.GetIndexParameters().Length == 0) {
                        _innerValue1 = _p.GetValue(inputObjectA, null);
                        _innerValue2 = _p.GetValue(inputObjectB, null);
                        // String is taken by this first branch as IComparable, even though it also
                        // implements IEnumerable. A nested class implementing IComparable is
                        // compared with CompareTo rather than walked.
                        if(IsAssignableFrom(_p.PropertyType) || IsPrimitiveType(_p.PropertyType) || IsValueType(_p.PropertyType)) {
                            if(!CompareValues(_innerValue1, _innerValue2)) {
                                retList.Add(new UnequalProp(propertyStack.ToList(), 0, _innerValue1, _innerValue2));
                                _equal = false;
                            }
                        } else if(IsEnumerableType(_p.PropertyType)) {
                            if(!CompareEnumerations(_p, _innerValue1, _innerValue2, ignorePropertiesList, ref retList)) {
                                _equal = false;
                            }
                        } else if(_p.PropertyType.IsClass) {
                            // The && keeps an earlier false from being reset by a matching nested
                            // object.
                            _equal = CompareObjects(_p.GetValue(inputObjectA, null), _p.GetValue(inputObjectB, null), ignorePropertiesList, ref retList) && _equal;
                        } else {
                            retList.Add(new UnequalProp(propertyStack.ToList(), 0, "Unsupported Type", _p.PropertyType));
                        }
                    } else {
                        // Indexed properties are read at index 0, 1, 2 and so on until a getter
                        // throws. Reflection wraps that exception in TargetInvocationException,
                        // which ends the loop without reporting anything.
                        int _index = 0;
                        while(true) {
                            try {
                                _innerValue1 = _p.GetValue(inputObjectA, new object[] { _index });
                                _innerValue2 = _p.GetValue(inputObjectB, new object[] { _index });
                                if(IsAssignableFrom(_p.PropertyType) || IsPrimitiveType(_p.PropertyType) || IsValueType(_p.PropertyType)) {
                                    if(!CompareValues(_innerValue1, _innerValue2)) {
                                        retList.Add(new UnequalProp(propertyStack.ToList(), 0, _innerValue1, _innerValue2));
                                        _equal = false;
                                    }
                                } else if(IsEnumerableType(_p.PropertyType)) {
                                    if(!CompareEnumerations(_p, _innerValue1, _innerValue2, ignorePropertiesList, ref retList)) {
                                        _equal = false;
                                    }
                                } else if(_p.PropertyType.IsClass) {
                                    _equal = CompareObjects(_innerValue1, _innerValue2, ignorePropertiesList, ref retList) && _equal;
                                } else {
                                    retList.Add(new UnequalProp(propertyStack.ToList(), 0, "Unsupported Type", _p.PropertyType));
                                }
                                _index++;
                            } catch(TargetInvocationException) {
                                break;
                            }
                        }

                    }
                    propertyStack.Pop();

                }
            } else {
                _equal = false;
            }
            return _equal;
        }

        static bool IsAssignableFrom(Type type) {
            return typeof(IComparable).IsAssignableFrom(type);
        }

        static bool IsPrimitiveType(Type type) {
            return type.IsPrimitive;
        }

        static bool IsValueType(Type type) {
            return type.IsValueType;
        }

        static bool IsEnumerableType(Type type) {
            return (typeof(IEnumerable).IsAssignableFrom(type));
        }

        static bool CompareValues(Object value1, Object value2) {
            bool _equal = true;
            IComparable _selfValueComparer = value1 as IComparable;
            // A null on one side and an empty string on the other count as equal. So null and ""
            // compare equal, while null and "a" do not.
            if(value1 == null && value2 != null && value2.GetType() == typeof(string) && string.IsNullOrEmpty((value2 as string))) {
                _equal = true;
            } else if(value2 == null && value1 != null && value1.GetType() == typeof(string) && string.IsNullOrEmpty((value1 as string))) {
                _equal = true;
            } else if(value1 == null && value2 != null || value1 != null && value2 == null) {
                _equal = false;
            } else if(_selfValueComparer != null && _selfValueComparer.CompareTo(value2) != 0) {
                _equal = false;
            } else if(!object.Equals(value1, value2)) {
                _equal = false;
            }
            return _equal;
        }

        static bool CompareEnumerations(PropertyInfo propertyInfo, Object value1, Object value2, string[] ignorePropertiesList, ref List<UnequalProp> retList) {
            // Returns false only for a null mismatch or differing counts, and in those cases
            // nothing is added to retList.
            if(value1 == null && value2 != null || value1 != null && value2 == null) {
                return false;
            }
            if(value1 != null && value2 != null) {
                var _enum1 = ((IEnumerable)value1).Cast<object>();
                var _enum2 = ((IEnumerable)value2).Cast<object>();
                if(_enum1.Count() != _enum2.Count()) {
                    return false;
                }
                // Elements are paired by position, so the same items in a different order are
                // reported as differences.
                for(int i = 0; i < _enum1.Count(); i++) {
                    // The collection property is pushed once per element, so each element's
                    // recorded path ends at it.
                    propertyStack.Push(propertyInfo);
                    var _self = _enum1.ElementAt(i);
                    var _obj = _enum2.ElementAt(i);
                    var _selfType = _self == null ? null : _self.GetType();
                    // A null element on the first side goes to CompareValues, which compares it
                    // against the second side's element even if that element is an object.
                    if(_self == null || IsAssignableFrom(_selfType) || IsPrimitiveType(_selfType) || IsValueType(_selfType)) {
                        if(!CompareValues(_self, _obj)) {
                            retList.Add(new UnequalProp(propertyStack.ToList(), i, _self, _obj));
                        }
                    } else {
                        List<UnequalProp> _listInnerDifferences = new List<UnequalProp>();
                        if(!CompareObjects(_self, _obj, ignorePropertiesList, ref _listInnerDifferences)) {
                            foreach(UnequalProp _diff in _listInnerDifferences) {
                                // Nested differences are gathered in a separate list so their
                                // index can be set to this element's position before they are
                                // appended.
                                _diff.index = i;
                            }
                            retList.AddRange(_listInnerDifferences);
                        }
                    }
                    propertyStack.Pop();
                }
            }
            // Element differences reach the caller only through retList; the return value stays
            // true once the counts match.
            return true;
        }
    }
}
