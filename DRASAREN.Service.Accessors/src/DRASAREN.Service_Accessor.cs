/*
 * Lets unit tests reach the members of the DRASAREN.Service types through reflection instead of
 * direct calls. Each accessor class keeps a static PrivateType, resolved in its static constructor
 * from an assembly name and a full type name. Each instance wraps one target object in a
 * PrivateObject, either through its public constructor or through AttachShadow. Every forwarding
 * method fills a Type array and a value array in parameter order and hands them, with the member
 * name, to Invoke, InvokeStatic or GetStaticField, then casts the result back. The _Impl classes
 * name service interfaces and the _Accessor classes name concrete classes, and both implement the
 * matching _Accessor interfaces declared at the end.
 */
namespace DRASAREN.Service
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using DRASAREN.Model;
    
    
    /// <summary>
    ///IUserService_Impl によってカプセル化される Accessor
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    public class IUserService_Impl: BaseShadow, IUserService_Accessor
    {
        /// <summary>
        ///対象のアクセサの作成に使用するパブリック コンストラクタ
        ///</summary>
        public IUserService_Impl(PrivateObject obj) : 
                base(obj)
        {
        }
        /// <summary>
        /// Holds the reflected type this accessor targets. Each accessor class declares its own
        /// field of this name, so the classes never share one value. AttachShadow and ShadowedType
        /// read it, and the static constructor fills it before either can run.
        /// </summary>
        protected static PrivateType m_privateType;
        /// <summary>
        /// Runs once, before the first static member is touched or the first instance is built. If
        /// the assembly or type named below cannot be resolved, the failure surfaces as a
        /// TypeInitializationException, and every later use of this class in the same process fails
        /// the same way.
        /// </summary>
        static IUserService_Impl()
        {
            // The target is found by a plain string naming the interface IUserService, so renaming
            // that type or its namespace is caught only when this line runs, not when the test
            // project compiles.
            m_privateType = new PrivateType("DRASAREN.Service, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "DRASAREN.Service.IUserService");
        }
        /// <summary>
        ///型情報取得用のプロパティ
        ///</summary>
        public static PrivateType ShadowedType
        {
            // Returns the same PrivateType instance that AttachShadow pairs with targets, so a
            // test can reach static members or build further PrivateObjects against the identical
            // type.
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Wraps an object that already exists instead of building one, pairing it with the stored
        /// PrivateType so later Invoke calls resolve members on that type. Each call makes a new
        /// wrapper, so two calls on the same reference give two accessors over one object, and a
        /// change made through one is seen through the other.
        /// </summary>
        public static IUserService_Impl AttachShadow(object shadowTarget)
        {
            return new IUserService_Impl(new PrivateObject(shadowTarget, m_privateType));
        }
  #endregion
        /// <summary>
        /// The text after the @ matches the number of parameters the forward takes, here zero. The
        /// other forwards follow the same pattern, for example GetList@1 and Insert@2.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DoWork@0")]
        public virtual void DoWork()
        {
            // Empty arrays select the DoWork that takes no parameters. The types and values arrays
            // must always have the same length, equal to the target method's parameter count.
            Type[] types = new Type[0];
            object[] values = new object[0];
            // The method is found by its name at run time, so a renamed or removed DoWork shows up
            // only when this call executes. The call's result is dropped because the forward
            // returns void.
            m_privateObject.Invoke("DoWork", types, values);
        }
    }


    /// <summary>
    ///UserService_Accessor によってカプセル化される Accessor
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    [ShadowingAttribute("DRASAREN.Service.UserService")]
    public class UserService_Accessor: BaseShadow, IUserService_Accessor
    {
        /// <summary>
        ///対象のアクセサの作成に使用するパブリック コンストラクタ
        ///</summary>
        public UserService_Accessor(PrivateObject obj) : 
                base(obj)
        {
        }
        /// <summary>
        /// This field is separate from the one in IUserService_Impl even though the name is the
        /// same, because a static field belongs to the class that declares it.
        /// </summary>
        protected static PrivateType m_privateType;
        static UserService_Accessor()
        {
            // Unlike the _Impl class above, this names the concrete class UserService, so the
            // accessor can wrap instances of that class.
            m_privateType = new PrivateType("DRASAREN.Service, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "DRASAREN.Service.UserService");
        }
        /// <summary>
        ///型情報取得用のプロパティ
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Takes the test's own UserService instance, so the test keeps control over how that
        /// instance was built and can still call its members through this wrapper.
        /// </summary>
        public static UserService_Accessor AttachShadow(object shadowTarget)
        {
            return new UserService_Accessor(new PrivateObject(shadowTarget, m_privateType));
        }
  #endregion
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DoWork@0")]
        public void DoWork()
        {
            // Both arrays are empty because DoWork takes no arguments. Adding a parameter to the
            // target means growing both arrays and filling the matching slots.
            Type[] types = new Type[0];
            object[] values = new object[0];
            m_privateObject.Invoke("DoWork", types, values);
        }
    }


    /// <summary>
    ///IAccountService_Impl によってカプセル化される Accessor
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    public class IAccountService_Impl: BaseShadow, IAccountService_Accessor
    {
        /// <summary>
        ///対象のアクセサの作成に使用するパブリック コンストラクタ
        ///</summary>
        public IAccountService_Impl(PrivateObject obj) : 
                base(obj)
        {
        }
        protected static PrivateType m_privateType;
        static IAccountService_Impl()
        {
            // Names the interface IAccountService by string. A typo or rename here only fails when
            // the type initializer runs.
            m_privateType = new PrivateType("DRASAREN.Service, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "DRASAREN.Service.IAccountService");
        }
        /// <summary>
        ///型情報取得用のプロパティ
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// The returned wrapper refers to the given object itself, so later calls act on the
        /// caller's instance and its state.
        /// </summary>
        public static IAccountService_Impl AttachShadow(object shadowTarget)
        {
            return new IAccountService_Impl(new PrivateObject(shadowTarget, m_privateType));
        }
  #endregion
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DoWork@0")]
        public virtual void DoWork()
        {
            // Empty arrays bind to the parameterless DoWork. The methods are virtual so a derived
            // accessor can override a forward and still call this base one.
            Type[] types = new Type[0];
            object[] values = new object[0];
            m_privateObject.Invoke("DoWork", types, values);
        }
    }


    /// <summary>
    ///IBankService_Impl によってカプセル化される Accessor
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    public class IBankService_Impl: BaseShadow, IBankService_Accessor
    {
        /// <summary>
        ///対象のアクセサの作成に使用するパブリック コンストラクタ
        ///</summary>
        public IBankService_Impl(PrivateObject obj) : 
                base(obj)
        {
        }
        protected static PrivateType m_privateType;
        static IBankService_Impl()
        {
            // Names the interface IBankService, whose four members below are forwarded in the same
            // shape as in BankService_Accessor.
            m_privateType = new PrivateType("DRASAREN.Service, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "DRASAREN.Service.IBankService");
        }
        /// <summary>
        ///型情報取得用のプロパティ
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Every call creates a fresh PrivateObject around the target. Nothing is cached between
        /// calls beyond the static PrivateType.
        /// </summary>
        public static IBankService_Impl AttachShadow(object shadowTarget)
        {
            return new IBankService_Impl(new PrivateObject(shadowTarget, m_privateType));
        }
  #endregion
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetList@1")]
        public virtual DRASAREN.Model.Bank[] GetList(DRASAREN.Model.UserLogin userLogin)
        {
            // One slot for the single parameter. The declared type in types[0], not the runtime
            // type of userLogin, picks the overload, so a null userLogin still matches
            // GetList(UserLogin).
            Type[] types = new Type[1];
            object[] values = new object[1];
            types[0] = typeof(DRASAREN.Model.UserLogin);
            values[0] = userLogin;
            // The cast to Bank[] passes a null result through unchanged. It throws
            // InvalidCastException if the target returns an array whose element type is not Bank
            // or derived from it.
            return ((DRASAREN.Model.Bank[])m_privateObject.Invoke("GetList", types, values));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Insert@2")]
        public virtual void Insert(DRASAREN.Model.Bank bank, DRASAREN.Model.UserLogin userLogin)
        {
            // Positions follow the target's parameter order: Bank in slot 0, UserLogin in slot 1.
            // Swapping the order in one array but not the other would look for a method with the
            // reverse signature or hand values to the wrong parameters.
            Type[] types = new Type[2];
            object[] values = new object[2];
            types[0] = typeof(DRASAREN.Model.Bank);
            types[1] = typeof(DRASAREN.Model.UserLogin);
            values[0] = bank;
            values[1] = userLogin;
            // The bank and login objects are passed as references, so any change the target makes
            // to their fields is visible to the caller afterward.
            m_privateObject.Invoke("Insert", types, values);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Update@2")]
        public virtual void Update(DRASAREN.Model.Bank bank, DRASAREN.Model.UserLogin userLogin)
        {
            // Same layout as Insert: Bank then UserLogin. Update and Insert are told apart only by
            // the member name given to Invoke.
            Type[] types = new Type[2];
            object[] values = new object[2];
            types[0] = typeof(DRASAREN.Model.Bank);
            types[1] = typeof(DRASAREN.Model.UserLogin);
            values[0] = bank;
            values[1] = userLogin;
            m_privateObject.Invoke("Update", types, values);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@2")]
        public virtual void Delete(int id, DRASAREN.Model.UserLogin userLogin)
        {
            Type[] types = new Type[2];
            object[] values = new object[2];
            // typeof(int) is stated outright so the lookup matches Delete(int, UserLogin). For
            // example, an id of 5 travels boxed as an Int32 in values[0] and is unboxed when the
            // target runs.
            types[0] = typeof(int);
            types[1] = typeof(DRASAREN.Model.UserLogin);
            values[0] = id;
            values[1] = userLogin;
            m_privateObject.Invoke("Delete", types, values);
        }
    }


    /// <summary>
    ///BankService_Accessor によってカプセル化される Accessor
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    [ShadowingAttribute("DRASAREN.Service.BankService")]
    public class BankService_Accessor: BaseShadow, IBankService_Accessor
    {
        /// <summary>
        ///対象のアクセサの作成に使用するパブリック コンストラクタ
        ///</summary>
        public BankService_Accessor(PrivateObject obj) : 
                base(obj)
        {
        }
        /// <summary>
        /// A static field of its own, set once by the static constructor below and read by every
        /// forward in this class through m_privateObject's type.
        /// </summary>
        protected static PrivateType m_privateType;
        static BankService_Accessor()
        {
            // Names the concrete BankService class, so AttachShadow expects an instance of that
            // class rather than just any IBankService.
            m_privateType = new PrivateType("DRASAREN.Service, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "DRASAREN.Service.BankService");
        }
        /// <summary>
        ///型情報取得用のプロパティ
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Lets a test build BankService with its own setup and then reach its members through this
        /// accessor.
        /// </summary>
        public static BankService_Accessor AttachShadow(object shadowTarget)
        {
            return new BankService_Accessor(new PrivateObject(shadowTarget, m_privateType));
        }
  #endregion
        /// <summary>
        /// Unlike the forwards in IBankService_Impl, these are not virtual. They implement
        /// IBankService_Accessor directly, so test code written against that interface works with
        /// either class.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetList@1")]
        public DRASAREN.Model.Bank[] GetList(DRASAREN.Model.UserLogin userLogin)
        {
            Type[] types = new Type[1];
            object[] values = new object[1];
            types[0] = typeof(DRASAREN.Model.UserLogin);
            values[0] = userLogin;
            // As in the _Impl version, a null array from the target comes back as null, and an
            // incompatible array type raises InvalidCastException here.
            return ((DRASAREN.Model.Bank[])m_privateObject.Invoke("GetList", types, values));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Insert@2")]
        public void Insert(DRASAREN.Model.Bank bank, DRASAREN.Model.UserLogin userLogin)
        {
            // The arrays must be rebuilt on each call because Invoke receives them by reference
            // and this method keeps no shared buffers between calls.
            Type[] types = new Type[2];
            object[] values = new object[2];
            types[0] = typeof(DRASAREN.Model.Bank);
            types[1] = typeof(DRASAREN.Model.UserLogin);
            values[0] = bank;
            values[1] = userLogin;
            m_privateObject.Invoke("Insert", types, values);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Update@2")]
        public void Update(DRASAREN.Model.Bank bank, DRASAREN.Model.UserLogin userLogin)
        {
            // Bank then UserLogin, in the target's parameter order. The value slots may hold
            // nulls, because the types array alone decides which overload is chosen.
            Type[] types = new Type[2];
            object[] values = new object[2];
            types[0] = typeof(DRASAREN.Model.Bank);
            types[1] = typeof(DRASAREN.Model.UserLogin);
            values[0] = bank;
            values[1] = userLogin;
            m_privateObject.Invoke("Update", types, values);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@2")]
        public void Delete(int id, DRASAREN.Model.UserLogin userLogin)
        {
            Type[] types = new Type[2];
            object[] values = new object[2];
            // The id is boxed into values[0], while typeof(int) keeps the lookup exact. A value
            // such as 0 or a negative id is passed through as is, with no checks here.
            types[0] = typeof(int);
            types[1] = typeof(DRASAREN.Model.UserLogin);
            values[0] = id;
            values[1] = userLogin;
            m_privateObject.Invoke("Delete", types, values);
        }
    }


    /// <summary>
    ///IBankAccountService_Impl によってカプセル化される Accessor
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    public class IBankAccountService_Impl: BaseShadow, IBankAccountService_Accessor
    {
        /// <summary>
        ///対象のアクセサの作成に使用するパブリック コンストラクタ
        ///</summary>
        public IBankAccountService_Impl(PrivateObject obj) : 
                base(obj)
        {
        }
        protected static PrivateType m_privateType;
        static IBankAccountService_Impl()
        {
            // Names the interface IBankAccountService by string. If the type is missing, the whole
            // class becomes unusable after the first failed initialization.
            m_privateType = new PrivateType("DRASAREN.Service, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "DRASAREN.Service.IBankAccountService");
        }
        /// <summary>
        ///型情報取得用のプロパティ
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Pairs the given target with the interface's PrivateType. Each call yields a new wrapper
        /// over the same object.
        /// </summary>
        public static IBankAccountService_Impl AttachShadow(object shadowTarget)
        {
            return new IBankAccountService_Impl(new PrivateObject(shadowTarget, m_privateType));
        }
  #endregion
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DoWork@0")]
        public virtual void DoWork()
        {
            // No parameters, so both arrays are empty. A virtual forward lets a derived accessor
            // intercept DoWork.
            Type[] types = new Type[0];
            object[] values = new object[0];
            m_privateObject.Invoke("DoWork", types, values);
        }
    }


    /// <summary>
    ///BankAccountService_Accessor によってカプセル化される Accessor
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    [ShadowingAttribute("DRASAREN.Service.BankAccountService")]
    public class BankAccountService_Accessor: BaseShadow, IBankAccountService_Accessor
    {
        /// <summary>
        ///対象のアクセサの作成に使用するパブリック コンストラクタ
        ///</summary>
        public BankAccountService_Accessor(PrivateObject obj) : 
                base(obj)
        {
        }
        protected static PrivateType m_privateType;
        static BankAccountService_Accessor()
        {
            // Names the concrete BankAccountService class. Its only forwarded member is DoWork.
            m_privateType = new PrivateType("DRASAREN.Service, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "DRASAREN.Service.BankAccountService");
        }
        /// <summary>
        ///型情報取得用のプロパティ
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Builds an accessor over a caller-supplied BankAccountService, the usual way to test an
        /// instance configured by the test.
        /// </summary>
        public static BankAccountService_Accessor AttachShadow(object shadowTarget)
        {
            return new BankAccountService_Accessor(new PrivateObject(shadowTarget, m_privateType));
        }
  #endregion
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DoWork@0")]
        public void DoWork()
        {
            // The empty arrays select the zero-argument DoWork, as the @0 in the attribute above
            // also shows.
            Type[] types = new Type[0];
            object[] values = new object[0];
            m_privateObject.Invoke("DoWork", types, values);
        }
    }


    /// <summary>
    ///LogMessage_Accessor によってカプセル化される Accessor
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    [ShadowingAttribute("DRASAREN.Service.LogMessage")]
    public class LogMessage_Accessor: BaseShadow
    {
        /// <summary>
        ///対象のアクセサの作成に使用するパブリック コンストラクタ
        ///</summary>
        public LogMessage_Accessor(PrivateObject obj) : 
                base(obj)
        {
        }
        /// <summary>
        /// LogMessage_Accessor implements no accessor interface, and its forwarded members are all
        /// static, so this field is the only piece of state they need.
        /// </summary>
        protected static PrivateType m_privateType;
        static LogMessage_Accessor()
        {
            // Names the LogMessage class, whose static members are reached below without any
            // instance.
            m_privateType = new PrivateType("DRASAREN.Service, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "DRASAREN.Service.LogMessage");
        }
        /// <summary>
        ///型情報取得用のプロパティ
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Available for symmetry, but WriteMessage and appName below work through the type alone
        /// and never touch a wrapped instance.
        /// </summary>
        public static LogMessage_Accessor AttachShadow(object shadowTarget)
        {
            return new LogMessage_Accessor(new PrivateObject(shadowTarget, m_privateType));
        }
  #endregion
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("WriteMessage@1")]
        public static void WriteMessage(string message)
        {
            // One string slot. A null message still matches WriteMessage(string), because the
            // declared type in types[0] picks the method.
            Type[] types = new Type[1];
            object[] values = new object[1];
            types[0] = typeof(string);
            values[0] = message;
            // InvokeStatic calls through the type, not an instance, so the first call to this
            // method also triggers the static constructor that sets m_privateType.
            m_privateType.InvokeStatic("WriteMessage", types, values);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("appName")]
        public static string appName
        {
            get
            {
                // Reads the static field appName by name on each access, so it returns whatever
                // the field holds at that moment. A null value passes the string cast, and a
                // non-string value would raise InvalidCastException.
                return ((string)(LogMessage_Accessor.m_privateType.GetStaticField("appName")));
            }
        }
    }


    /// <summary>
    ///AccountService_Accessor によってカプセル化される Accessor
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    [ShadowingAttribute("DRASAREN.Service.AccountService")]
    public class AccountService_Accessor: BaseShadow, IAccountService_Accessor
    {
        /// <summary>
        ///対象のアクセサの作成に使用するパブリック コンストラクタ
        ///</summary>
        public AccountService_Accessor(PrivateObject obj) : 
                base(obj)
        {
        }
        protected static PrivateType m_privateType;
        static AccountService_Accessor()
        {
            // Names the concrete AccountService class. DoWork is its only forwarded member.
            m_privateType = new PrivateType("DRASAREN.Service, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "DRASAREN.Service.AccountService");
        }
        /// <summary>
        ///型情報取得用のプロパティ
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Wraps a caller-built AccountService, so the test decides how the instance is constructed
        /// before reaching its members.
        /// </summary>
        public static AccountService_Accessor AttachShadow(object shadowTarget)
        {
            return new AccountService_Accessor(new PrivateObject(shadowTarget, m_privateType));
        }
  #endregion
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DoWork@0")]
        public void DoWork()
        {
            // Empty arrays bind to the parameterless DoWork. The result of Invoke is ignored
            // because the forward is void.
            Type[] types = new Type[0];
            object[] values = new object[0];
            m_privateObject.Invoke("DoWork", types, values);
        }
    }


    /// <summary>
    ///IPhraseService_Impl によってカプセル化される Accessor
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    public class IPhraseService_Impl: BaseShadow, IPhraseService_Accessor
    {
        /// <summary>
        ///対象のアクセサの作成に使用するパブリック コンストラクタ
        ///</summary>
        public IPhraseService_Impl(PrivateObject obj) : 
                base(obj)
        {
        }
        protected static PrivateType m_privateType;
        static IPhraseService_Impl()
        {
            // Names the interface IPhraseService, whose single member, GetNextPhrase, is forwarded
            // below.
            m_privateType = new PrivateType("DRASAREN.Service, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "DRASAREN.Service.IPhraseService");
        }
        /// <summary>
        ///型情報取得用のプロパティ
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Each call wraps the target anew, so tests can attach several accessors to one phrase
        /// service and see the same state through each.
        /// </summary>
        public static IPhraseService_Impl AttachShadow(object shadowTarget)
        {
            return new IPhraseService_Impl(new PrivateObject(shadowTarget, m_privateType));
        }
  #endregion
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetNextPhrase@0")]
        public virtual string GetNextPhrase()
        {
            // No arguments. The string cast lets a null phrase through to the caller unchanged.
            Type[] types = new Type[0];
            object[] values = new object[0];
            return ((string)(m_privateObject.Invoke("GetNextPhrase", types, values)));
        }
    }


    /// <summary>
    ///PhraseService_Accessor によってカプセル化される Accessor
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    [ShadowingAttribute("DRASAREN.Service.PhraseService")]
    public class PhraseService_Accessor: BaseShadow, IPhraseService_Accessor
    {
        /// <summary>
        ///対象のアクセサの作成に使用するパブリック コンストラクタ
        ///</summary>
        public PhraseService_Accessor(PrivateObject obj) : 
                base(obj)
        {
        }
        protected static PrivateType m_privateType;
        static PhraseService_Accessor()
        {
            // Names the concrete PhraseService class. It exposes one more forward than the
            // interface accessor: GetHighestPhraseId.
            m_privateType = new PrivateType("DRASAREN.Service, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "DRASAREN.Service.PhraseService");
        }
        /// <summary>
        ///型情報取得用のプロパティ
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Wraps an existing PhraseService. Successive GetNextPhrase calls through the wrapper act
        /// on that same instance, so any state the service keeps between calls carries over.
        /// </summary>
        public static PhraseService_Accessor AttachShadow(object shadowTarget)
        {
            return new PhraseService_Accessor(new PrivateObject(shadowTarget, m_privateType));
        }
  #endregion
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetNextPhrase@0")]
        public string GetNextPhrase()
        {
            Type[] types = new Type[0];
            object[] values = new object[0];
            // The cast passes null through. A non-string result would throw InvalidCastException.
            return ((string)(m_privateObject.Invoke("GetNextPhrase", types, values)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetHighestPhraseId@0")]
        public int GetHighestPhraseId()
        {
            Type[] types = new Type[0];
            object[] values = new object[0];
            // The object result is unboxed as int, which needs a boxed Int32. A null result would
            // throw NullReferenceException at this cast.
            return ((int)(m_privateObject.Invoke("GetHighestPhraseId", types, values)));
        }
    }


    /// <summary>
    ///ICompanyService_Impl によってカプセル化される Accessor
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    public class ICompanyService_Impl: BaseShadow, ICompanyService_Accessor
    {
        /// <summary>
        ///対象のアクセサの作成に使用するパブリック コンストラクタ
        ///</summary>
        public ICompanyService_Impl(PrivateObject obj) : 
                base(obj)
        {
        }
        protected static PrivateType m_privateType;
        static ICompanyService_Impl()
        {
            // Names the interface ICompanyService. Its four members are forwarded below, mirroring
            // CompanyService_Accessor.
            m_privateType = new PrivateType("DRASAREN.Service, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "DRASAREN.Service.ICompanyService");
        }
        /// <summary>
        ///型情報取得用のプロパティ
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Pairs a caller-supplied object with the interface's PrivateType. Nothing but that
        /// pairing is stored per accessor.
        /// </summary>
        public static ICompanyService_Impl AttachShadow(object shadowTarget)
        {
            return new ICompanyService_Impl(new PrivateObject(shadowTarget, m_privateType));
        }
  #endregion
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetList@0")]
        public virtual System.Collections.Generic.List<DRASAREN.Model.Company> GetList()
        {
            Type[] types = new Type[0];
            object[] values = new object[0];
            // The cast requires the target to return a List<Company> or a subclass of it. A null
            // list passes through as null.
            return ((System.Collections.Generic.List<DRASAREN.Model.Company>)(m_privateObject.Invoke("GetList", types, values)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Insert@1")]
        public virtual void Insert(DRASAREN.Model.Company company)
        {
            // A single Company slot. The Company parameter type, not the runtime type of the
            // value, selects the overload.
            Type[] types = new Type[1];
            object[] values = new object[1];
            types[0] = typeof(DRASAREN.Model.Company);
            values[0] = company;
            m_privateObject.Invoke("Insert", types, values);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Update@1")]
        public virtual void Update(DRASAREN.Model.Company company)
        {
            Type[] types = new Type[1];
            object[] values = new object[1];
            types[0] = typeof(DRASAREN.Model.Company);
            values[0] = company;
            m_privateObject.Invoke("Update", types, values);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@1")]
        public virtual void Delete(int id)
        {
            Type[] types = new Type[1];
            object[] values = new object[1];
            // The company Delete takes only the id, unlike the bank Delete, which also takes a
            // UserLogin. The arrays are sized to one to match.
            types[0] = typeof(int);
            values[0] = id;
            m_privateObject.Invoke("Delete", types, values);
        }
    }


    /// <summary>
    ///CompanyService_Accessor によってカプセル化される Accessor
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    [ShadowingAttribute("DRASAREN.Service.CompanyService")]
    public class CompanyService_Accessor: BaseShadow, ICompanyService_Accessor
    {
        /// <summary>
        ///対象のアクセサの作成に使用するパブリック コンストラクタ
        ///</summary>
        public CompanyService_Accessor(PrivateObject obj) : 
                base(obj)
        {
        }
        protected static PrivateType m_privateType;
        static CompanyService_Accessor()
        {
            // Names the concrete CompanyService class, so AttachShadow is meant for instances of
            // that class.
            m_privateType = new PrivateType("DRASAREN.Service, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "DRASAREN.Service.CompanyService");
        }
        /// <summary>
        ///型情報取得用のプロパティ
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Lets a test wrap its own CompanyService and call its members through this accessor or
        /// through ICompanyService_Accessor.
        /// </summary>
        public static CompanyService_Accessor AttachShadow(object shadowTarget)
        {
            return new CompanyService_Accessor(new PrivateObject(shadowTarget, m_privateType));
        }
  #endregion
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetList@0")]
        public System.Collections.Generic.List<DRASAREN.Model.Company> GetList()
        {
            Type[] types = new Type[0];
            object[] values = new object[0];
            // A List<Company> is returned as the target's object reference. Changes made to it by
            // the test touch the same list the service returned.
            return ((System.Collections.Generic.List<DRASAREN.Model.Company>)(m_privateObject.Invoke("GetList", types, values)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Insert@1")]
        public void Insert(DRASAREN.Model.Company company)
        {
            // One Company slot, filled in the same order as the target's single parameter.
            Type[] types = new Type[1];
            object[] values = new object[1];
            types[0] = typeof(DRASAREN.Model.Company);
            values[0] = company;
            m_privateObject.Invoke("Insert", types, values);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Update@1")]
        public void Update(DRASAREN.Model.Company company)
        {
            // Same layout as Insert; only the member name passed to Invoke differs.
            Type[] types = new Type[1];
            object[] values = new object[1];
            types[0] = typeof(DRASAREN.Model.Company);
            values[0] = company;
            m_privateObject.Invoke("Update", types, values);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@1")]
        public void Delete(int id)
        {
            // The id is boxed as an Int32. typeof(int) keeps the lookup on Delete(int) even if
            // other Delete overloads exist.
            Type[] types = new Type[1];
            object[] values = new object[1];
            types[0] = typeof(int);
            values[0] = id;
            m_privateObject.Invoke("Delete", types, values);
        }
    }


    /// <summary>
    ///DRASAREN.Service.IAccountService_Accessor のインターフェイス プロトタイプ
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DRASAREN.Service.IAccountService")]
    public interface IAccountService_Accessor
    {
        /// <summary>
        /// Implemented by both IAccountService_Impl and AccountService_Accessor, so test code can
        /// hold either accessor behind this one type.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DoWork@0")]
        void DoWork();
    }
  #endregion

    /// <summary>
    ///DRASAREN.Service.IBankAccountService_Accessor のインターフェイス プロトタイプ
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DRASAREN.Service.IBankAccountService")]
    public interface IBankAccountService_Accessor
    {
        /// <summary>
        /// Shared by IBankAccountService_Impl and BankAccountService_Accessor. Changing this
        /// signature requires the same change in both classes, or they stop compiling.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DoWork@0")]
        void DoWork();
    }
  #endregion

    /// <summary>
    ///DRASAREN.Service.IBankService_Accessor のインターフェイス プロトタイプ
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DRASAREN.Service.IBankService")]
    public interface IBankService_Accessor
    {
        /// <summary>
        /// Mirrors the four bank forwards. Each signature here must match those in
        /// IBankService_Impl and BankService_Accessor, and the @ count must stay equal to the
        /// parameter count.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetList@1")]
        DRASAREN.Model.Bank[] GetList(DRASAREN.Model.UserLogin userLogin);
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Insert@2")]
        void Insert(DRASAREN.Model.Bank bank, DRASAREN.Model.UserLogin userLogin);
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Update@2")]
        void Update(DRASAREN.Model.Bank bank, DRASAREN.Model.UserLogin userLogin);
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@2")]
        void Delete(int id, DRASAREN.Model.UserLogin userLogin);
    }
  #endregion

    /// <summary>
    ///DRASAREN.Service.ICompanyService_Accessor のインターフェイス プロトタイプ
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DRASAREN.Service.ICompanyService")]
    public interface ICompanyService_Accessor
    {
        /// <summary>
        /// Mirrors the company forwards, including the single-argument Delete that takes only an
        /// id.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetList@0")]
        System.Collections.Generic.List<DRASAREN.Model.Company> GetList();
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Insert@1")]
        void Insert(DRASAREN.Model.Company company);
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Update@1")]
        void Update(DRASAREN.Model.Company company);
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@1")]
        void Delete(int id);
    }
  #endregion

    /// <summary>
    ///DRASAREN.Service.IPhraseService_Accessor のインターフェイス プロトタイプ
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DRASAREN.Service.IPhraseService")]
    public interface IPhraseService_Accessor
    {
        /// <summary>
        /// Only GetNextPhrase is part of the interface. GetHighestPhraseId exists only on
        /// PhraseService_Accessor.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetNextPhrase@0")]
        string GetNextPhrase();
    }
  #endregion

    /// <summary>
    ///DRASAREN.Service.IUserService_Accessor のインターフェイス プロトタイプ
    ///</summary>
  #region "_Accessor.cs-クラス定義"
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DRASAREN.Service.IUserService")]
    public interface IUserService_Accessor
    {
        /// <summary>
        /// Implemented by IUserService_Impl and UserService_Accessor. Like the other accessor
        /// interfaces, it carries only the DoWork member the two classes share.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DoWork@0")]
        void DoWork();
    }
  #endregion
}
