/*
 * Stores the parts of a single cookie (URL, name, value, path, domain and expiry) as public
 * properties, each backed by its own private field. Getters and setters pass values in and out
 * without checks or conversion, so callers decide what is valid.
 */
using System;

namespace BeltaVik
{
    public class CookieBilgisi
    {
        private string _url;
        private string _name;
        private string _value;
        private string _path;
        private string _domain;
        /// <summary>
        /// DateTime is a value type, so an expiry that was never set reads as DateTime.MinValue,
        /// while unset string fields read as null.
        /// </summary>
        private DateTime _expires;
        public CookieBilgisi()
        {

        }

        public string Url
        {
            get
            {
                return _url;
            }

            set
            {
                _url = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        public string Value
        {
            get
            {
                return _value;
            }

            set
            {
                _value = value;
            }
        }

        public string Path
        {
            get
            {
                return _path;
            }

            set
            {
                _path = value;
            }
        }

        public string Domain
        {
            get
            {
                return _domain;
            }

            set
            {
                _domain = value;
            }
        }

        /// <summary>
        /// Whatever DateTime is assigned, including its Kind, is kept unchanged.
        /// </summary>
        public DateTime Expires
        {
            get
            {
                return _expires;
            }

            set
            {
                _expires = value;
            }
        }
    }
}
