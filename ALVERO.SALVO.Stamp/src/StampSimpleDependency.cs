using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// This class models a relationship between two <see cref="StampWorkBankItem"/> instances whereby
    /// one can only occur after the other has occurred.
    /// </summary>

    public class StampSimpleDependency : SimpleModel
    {
        #region Private Fields

        /// <summary>
        /// Dependent item; may be null on a blank instance, which Validate reports as an error.
        /// </summary>
        private StampWorkBankItem item;
        private StampDependencySimpleTypeEnum type;
        private StampWorkBankItem dependsOnItem;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor creates a blank, non-initialised instance.
        /// </summary>
        public StampSimpleDependency()
        {
        }


        /// <summary>
        /// Construct a simple dependency that has the required values loaded.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="type"></param>
        /// <param name="dependsOnItem"></param>
        public StampSimpleDependency(StampWorkBankItem item,
            StampDependencySimpleTypeEnum type,
            StampWorkBankItem dependsOnItem)
        {
            // Each setter raises property change, so construction fires three notifications in
            // this order.
            Item = item;
            Type = type;
            DependsOnItem = dependsOnItem;
        }


        #endregion

        #region Public Properties

        /// <summary>
        /// The item in this relationship that cannot occur until another happens
        /// </summary>
        public StampWorkBankItem Item
        {
            get { return item; }
            // No equality check, so assigning the same item still raises a change notification.
            set { item = value; OnPropertyChanged("Item", true, true, true, true, true); }
        }

        /// <summary>
        /// The type of the dependency between the two items,
        /// i.e. 'Item' 'type' 'DependsOnItem'
        /// The logic is: 'Item' occurs only after 'DependsOnItem' occurs
        /// </summary>
        public StampDependencySimpleTypeEnum Type
        {
            get { return type; }
            // Only a changed value notifies, unlike Item and DependsOnItem which always notify.
            set { if (type != value) { type = value; OnPropertyChanged("Type", true, true, true, true, true); } }
        }

        /// <summary>
        /// The item that the first item depends on (i.e. the first item can only happen after 
        /// this one has happened).
        /// </summary>
        public StampWorkBankItem DependsOnItem
        {
            get { return dependsOnItem; }
            set { dependsOnItem = value; OnPropertyChanged("DependsOnItem", true, true, true, true, true); }
        }

        /// <summary>
        /// Calculated display name for the dependency relationship.
        /// </summary>
        public string DisplayName
        {
            get
            {
                // Throws if either item is null; callers should check UniquePairName or Validate
                // first.
                return string.Format("Item '{0}' {1} '{2}'", Item.DependencySimpleID, Type, DependsOnItem.DependencySimpleID);
            }
        }

        /// <summary>
        /// Name of the left-right item dependency pair that doesn't include the 
        /// dependency type.
        /// </summary>
        public string UniquePairName
        {
            get
            {
                // An empty string signals an incomplete pair, so two incomplete dependencies share
                // the same key.
                if (Item == null || DependsOnItem == null)
                {
                    // Invalid dependency
                    return string.Empty;
                }
                // Type is left out so that two dependencies on the same pair with different types
                // collide, which lets duplicates be detected regardless of type.
                return "Item '" + Item.DependencySimpleID + "' - dependent on - '" + DependsOnItem.DependencySimpleID + "'";
            }
        }

        #endregion

        #region Validation Methods


        /// <summary>
        /// Simple dependency validation. The <see cref="Item"/> cannot
        /// be <see langword="null"/> and also not equal to the <see cref="DependsOnItem"/>. As well as the normal
        /// base model validation.
        /// </summary>
        public override void Validate()
        {
            // Base validation runs first, then these three fields are cleared so stale errors from
            // an earlier pass do not survive.
            base.Validate();

            base.ClearErrors("Item");
            base.ClearErrors("Type");
            base.ClearErrors("DependsOnItem");

            if (Item == null)
            {
                base.AddErrorLocalised("Item", "StampSimpleDependency.Validation.Header.NoDependantItem", false);
            }

            if (DependsOnItem == null)
            {
                base.AddErrorLocalised("DependsOnItem", "StampSimpleDependency.Validation.Header.NoDependsOnItem", false);
            }
            else if (Item == DependsOnItem)
            {
                base.AddErrorLocalised("DependsOnItem", "StampWorkBankItem.Validation.Header.SelfDependency", false);
            }

            // A missing type is flagged with the last argument true, unlike the missing-item
            // errors which pass false.
            if (Type == StampDependencySimpleTypeEnum.None)
            {
                base.AddErrorLocalised("Type", "StampSimpleDependency.Validation.Header.NoType", true);
            }
        }

        #endregion
    }

    /// <summary>
    /// Class to hold a persisted version of a simple dependency relationship between
    /// two <see cref="StampWorkBankItem"/> instances.
    /// </summary>

    public class StampSimpleDependencyJsonObject
    {
        /// <summary>
        /// Blank constructor to allow public properties to be loaded via the
        /// serialisation class.
        /// </summary>
        public StampSimpleDependencyJsonObject()
        { }


        /// <summary>
        /// Construct a persisted version of the passed in <see cref="StampSimpleDependency"/>
        /// instance.
        /// </summary>
        /// <param name="dependency"></param>
        public StampSimpleDependencyJsonObject(StampSimpleDependency dependency)
        {
            // Null items persist as null IDs instead of throwing, so an incomplete dependency can
            // still be saved.
            ItemID = dependency.Item?.DependencySimpleID;
            Type = dependency.Type;
            DependsOnItemID = dependency.DependsOnItem?.DependencySimpleID;
        }

        /// <summary>
        /// Identifier of the <see cref="StampSimpleDependency.Item"/>.
        /// </summary>
        public string ItemID { get; set; }


        /// <summary>
        /// Type of the simple dependency (<see cref="StampDependencySimpleTypeEnum"/>).
        /// </summary>
        public StampDependencySimpleTypeEnum Type { get; set; }


        /// <summary>
        /// Identifier of the <see cref="StampSimpleDependency.DependsOnItem"/> item.
        /// </summary>
        public string DependsOnItemID { get; set; }
    }
}
