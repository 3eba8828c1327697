/*
 * Exposes the static, process-wide settings and lookups of System.Net.ServicePointManager as
 * instance members with DispIds, so late-bound callers can read and change them through an object.
 * No state is kept here: every forwarding property reads or writes the framework's static values.
 * Any two helper instances therefore see the same settings, and a change through one affects
 * everything in the process that relies on them. Certificate callbacks and proxies are converted
 * between VallaRel wrapper types and framework types on the way through.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using VallaRel.Net.Security;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Common;

namespace VallaRel.Net
{
    public class ServicePointManagerHelper
    {
        [DispId(0)]
        public int DefaultNonPersistentConnectionLimit
        {
            get
            {
                // These are fixed values returned as written. They are not read from
                // System.Net.ServicePointManager and do not change when DefaultConnectionLimit is
                // set.
                return 4;
            }
        }
        [DispId(1)]
        public int DefaultPersistentConnectionLimit
        {
            get
            {
                return 2;
            }
        }
        [DispId(2)]
        public System.Net.SecurityProtocolType SecurityProtocol
        {
            // From here down, getters and setters forward straight to the static settings, and any
            // value a framework setter rejects surfaces here as that setter's exception.
            get { return System.Net.ServicePointManager.SecurityProtocol; }
            set { System.Net.ServicePointManager.SecurityProtocol = value; }
        }
        [DispId(3)]
        public int MaxServicePoints
        {
            get { return System.Net.ServicePointManager.MaxServicePoints; }
            set { System.Net.ServicePointManager.MaxServicePoints = value; }
        }
        [DispId(4)]
        public int DefaultConnectionLimit
        {
            get { return System.Net.ServicePointManager.DefaultConnectionLimit; }
            set { System.Net.ServicePointManager.DefaultConnectionLimit = value; }
        }
        [DispId(5)]
        public int MaxServicePointIdleTime
        {
            get { return System.Net.ServicePointManager.MaxServicePointIdleTime; }
            set { System.Net.ServicePointManager.MaxServicePointIdleTime = value; }
        }
        [DispId(6)]
        public bool UseNagleAlgorithm
        {
            get { return System.Net.ServicePointManager.UseNagleAlgorithm; }
            set { System.Net.ServicePointManager.UseNagleAlgorithm = value; }
        }
        [DispId(7)]
        public bool Expect100Continue
        {
            get { return System.Net.ServicePointManager.Expect100Continue; }
            set { System.Net.ServicePointManager.Expect100Continue = value; }
        }
        [DispId(8)]
        public bool EnableDnsRoundRobin
        {
            get { return System.Net.ServicePointManager.EnableDnsRoundRobin; }
            set { System.Net.ServicePointManager.EnableDnsRoundRobin = value; }
        }
        [DispId(9)]
        public int DnsRefreshTimeout
        {
            get { return System.Net.ServicePointManager.DnsRefreshTimeout; }
            set { System.Net.ServicePointManager.DnsRefreshTimeout = value; }
        }
        [DispId(10)]
        public RemoteCertificateValidationCallback ServerCertificateValidationCallback
        {
            get
            {
                // The current callback is captured once per read, and a fresh adapter delegate is
                // built each time. Two reads therefore return different delegate instances that
                // call the same target, and an unset callback reads as null.
                System.Net.Security.RemoteCertificateValidationCallback callback = System.Net.ServicePointManager.ServerCertificateValidationCallback;
                return callback != null ? new RemoteCertificateValidationCallback((object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) =>
                  {
                      // The certificate and chain arrive as VallaRel wrappers and are cast back to
                      // framework types, relying on conversions that those wrapper types define.
                      return callback((object)sender, (System.Security.Cryptography.X509Certificates.X509Certificate)certificate, (System.Security.Cryptography.X509Certificates.X509Chain)chain, sslPolicyErrors);
                  }
                ) : null;
            }
            set
            {
                if (value != null)
                {
                    // The assigned delegate is captured in a framework-typed adapter that converts
                    // the certificate and chain to VallaRel wrappers. Reading the property
                    // afterwards wraps this adapter again, so a call goes reader adapter, then
                    // framework adapter, then value, with two conversions each way.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback((object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) =>
                    {
                        return value((object)sender, (VallaRel.Security.Cryptography.X509Certificates.X509Certificate)certificate, (VallaRel.Security.Cryptography.X509Certificates.X509Chain)chain, sslPolicyErrors);
                    }
                  );
                }
                else
                {
                    // Assigning null clears the process-wide callback, which then reads back as
                    // null.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = null;
                }
            }
        }
        [DispId(11)]
        public bool CheckCertificateRevocationList
        {
            get { return System.Net.ServicePointManager.CheckCertificateRevocationList; }
            set { System.Net.ServicePointManager.CheckCertificateRevocationList = value; }
        }
        [DispId(12)]
        public System.Net.Security.EncryptionPolicy EncryptionPolicy
        {
            // Read-only here; no setter forwards to the framework.
            get { return System.Net.ServicePointManager.EncryptionPolicy; }
        }
        [DispId(13)]
        public ServicePoint FindServicePoint(Uri address)
        {
            return (ServicePoint)System.Net.ServicePointManager.FindServicePoint(address);
        }
        [DispId(14)]
        public ServicePoint FindServicePoint(string uriString, IWebProxy proxy)
        {
            // The proxy wrapper is unwrapped to System.Net.IWebProxy before the lookup. The
            // returned framework ServicePoint is then cast to the ServicePoint type visible in
            // this namespace.
            return (ServicePoint)System.Net.ServicePointManager.FindServicePoint(uriString, ClrUtils.UnWrap<System.Net.IWebProxy>(proxy));
        }
        [DispId(15)]
        public ServicePoint FindServicePoint(Uri address, IWebProxy proxy)
        {
            return (ServicePoint)System.Net.ServicePointManager.FindServicePoint(address, ClrUtils.UnWrap<System.Net.IWebProxy>(proxy));
        }
        [DispId(16)]
        public void SetTcpKeepAlive(bool enabled, int keepAliveTime, int keepAliveInterval)
        {
            // Keep-alive time and interval are in milliseconds. The framework throws
            // ArgumentOutOfRangeException when enabled is true and either value is not positive.
            System.Net.ServicePointManager.SetTcpKeepAlive(enabled, keepAliveTime, keepAliveInterval);
        }
    }
}
