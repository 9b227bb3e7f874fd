namespace MercuryUI
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class MercuryResources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal MercuryResources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MercuryUI.MercuryResources", typeof(MercuryResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Cancel
        {
            get
            {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }

        internal static string Continue
        {
            get
            {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }

        internal static string Demo
        {
            get
            {
                return ResourceManager.GetString("Demo", resourceCulture);
            }
        }

        internal static string InvalidSN
        {
            get
            {
                return ResourceManager.GetString("InvalidSN", resourceCulture);
            }
        }

        internal static string InvalidSNTitle
        {
            get
            {
                return ResourceManager.GetString("InvalidSNTitle", resourceCulture);
            }
        }

        internal static string InvalidUpgradeSN
        {
            get
            {
                return ResourceManager.GetString("InvalidUpgradeSN", resourceCulture);
            }
        }

        internal static string InvalidUpgradeSNTitle
        {
            get
            {
                return ResourceManager.GetString("InvalidUpgradeSNTitle", resourceCulture);
            }
        }

        internal static string OK
        {
            get
            {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }

        internal static string OveruseMessage
        {
            get
            {
                return ResourceManager.GetString("OveruseMessage", resourceCulture);
            }
        }

        internal static string PurchaseProduct
        {
            get
            {
                return ResourceManager.GetString("PurchaseProduct", resourceCulture);
            }
        }

        internal static string Quit
        {
            get
            {
                return ResourceManager.GetString("Quit", resourceCulture);
            }
        }

        internal static string RegistrationPrompt
        {
            get
            {
                return ResourceManager.GetString("RegistrationPrompt", resourceCulture);
            }
        }

        internal static string RegistrationTitle
        {
            get
            {
                return ResourceManager.GetString("RegistrationTitle", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap SerializationDlgBackground
        {
            get
            {
                object obj = ResourceManager.GetObject("SerializationDlgBackground", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string SerializationTextDemoExpired
        {
            get
            {
                return ResourceManager.GetString("SerializationTextDemoExpired", resourceCulture);
            }
        }

        internal static string SerializationTextDemoExpiredWebINKOnly
        {
            get
            {
                return ResourceManager.GetString("SerializationTextDemoExpiredWebINKOnly", resourceCulture);
            }
        }

        internal static string SerializationTextDemoOneDayRemaining
        {
            get
            {
                return ResourceManager.GetString("SerializationTextDemoOneDayRemaining", resourceCulture);
            }
        }

        internal static string SerializationTextDemoRemaining
        {
            get
            {
                return ResourceManager.GetString("SerializationTextDemoRemaining", resourceCulture);
            }
        }

        internal static string SerializationTextNoDemo
        {
            get
            {
                return ResourceManager.GetString("SerializationTextNoDemo", resourceCulture);
            }
        }

        internal static string SerializeWindowTitle
        {
            get
            {
                return ResourceManager.GetString("SerializeWindowTitle", resourceCulture);
            }
        }

        internal static string SerialNumberUpgradePrompt
        {
            get
            {
                return ResourceManager.GetString("SerialNumberUpgradePrompt", resourceCulture);
            }
        }

        internal static string SNNameFormat
        {
            get
            {
                return ResourceManager.GetString("SNNameFormat", resourceCulture);
            }
        }

        internal static string UpgradeableProducts
        {
            get
            {
                return ResourceManager.GetString("UpgradeableProducts", resourceCulture);
            }
        }

        internal static string UpgradeableProductsSeparator
        {
            get
            {
                return ResourceManager.GetString("UpgradeableProductsSeparator", resourceCulture);
            }
        }

        internal static string WebINKOnly
        {
            get
            {
                return ResourceManager.GetString("WebINKOnly", resourceCulture);
            }
        }
    }
}
